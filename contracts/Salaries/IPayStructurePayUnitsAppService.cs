/*
 * Declares the contract for rows linking a pay structure to a pay unit with an amount. Listing and
 * navigation reads return the row with both linked records. Separate lookups for pay units and pay
 * structures supply the two required ids, alongside create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Salaries;

public interface IPayStructurePayUnitsAppService : IApplicationService
{
    Task<PagedResultDto<PayStructurePayUnitWithNavigationPropertiesDto>> GetListAsync(GetPayStructurePayUnitsInput input);

    Task<PayStructurePayUnitWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<PayStructurePayUnitDto> GetAsync(Guid id);

    /// <summary>
    /// Keys are non-nullable because both link ids are required on a row.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetPayUnitLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetPayStructureLookupAsync(LookupRequestDto input);

    Task<PayStructurePayUnitDto> CreateAsync(PayStructurePayUnitCreateDto input);

    Task<PayStructurePayUnitDto> UpdateAsync(Guid id, PayStructurePayUnitUpdateDto input);

    Task DeleteAsync(Guid id);
}
