/*
 * Declares the pay-unit service contract. It provides paged listing with each unit's category
 * attached, plain or navigation reads, a category lookup, and create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Salaries;

public interface IPayUnitAppService : IApplicationService
{
    Task<PagedResultDto<PayUnitWithNavigationPropertiesDto>> GetListAsync(GetPayUnitsInput input);

    Task<PayUnitWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<PayUnitDto> GetAsync(Guid id);

    /// <summary>
    /// Keys are Guid? to match the optional PayUnitCategoryId on pay units.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid?>>> GetPayUnitCategoryLookupAsync(LookupRequestDto input);

    Task<PayUnitDto> CreateAsync(PayUnitCreateDto input);

    Task<PayUnitDto> UpdateAsync(Guid id, PayUnitUpdateDto input);

    Task DeleteAsync(Guid id);
}
