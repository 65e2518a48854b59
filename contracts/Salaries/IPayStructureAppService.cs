/*
 * Declares the pay-structure service contract: paged list and read, create, update, delete, plus
 * copying one structure.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Salaries;

public interface IPayStructureAppService : IApplicationService
{
    Task<PagedResultDto<PayStructureDto>> GetListAsync(GetPayStructuresInput input);

    Task<PayStructureDto> GetAsync(Guid id);

    Task<PayStructureDto> CreateAsync(PayStructureCreateDto input);

    Task<PayStructureDto> UpdateAsync(Guid id, PayStructureUpdateDto input);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Takes only the source id and returns no value, so the caller gets no id for the copy.
    /// </summary>
    Task CopyAsync(Guid id);
}
