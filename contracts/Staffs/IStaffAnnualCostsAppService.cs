/*
 * Declares the staff annual-cost service contract. It offers paged listing with each cost's staff
 * member and fiscal year attached, a count-and-total summary, and plain or navigation reads. Staff
 * and fiscal-year lookups, create, update and delete complete it, along with a per-record sync.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Staffs;

public interface IStaffAnnualCostsAppService : IApplicationService
{
    Task<PagedResultDto<StaffAnnualCostWithNavigationPropertiesDto>> GetListAsync(GetStaffAnnualCostsInput input);

    /// <summary>
    /// Takes the same input type as GetListAsync, so summary and list can share filter values.
    /// </summary>
    Task<StaffAnnualCostSummaryDto> GetSummaryAsync(GetStaffAnnualCostsInput input);

    Task<StaffAnnualCostWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<StaffAnnualCostDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetFiscalYearLookupAsync(LookupRequestDto input);

    Task<StaffAnnualCostDto> CreateAsync(StaffAnnualCostCreateDto input);

    Task<StaffAnnualCostDto> UpdateAsync(Guid id, StaffAnnualCostUpdateDto input);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Acts on one annual-cost record by id and returns a SyncCostResultDto.
    /// </summary>
    Task<SyncCostResultDto> SyncCostAsync(Guid id);
}
