/*
 * Declares the contract linking staff members to pay structures. Listing, summary and navigation
 * reads return each link with its staff member and structure. Staff and pay-structure lookups feed
 * creation. Annual pay-plan calls take a structure and month count.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Staffs;

public interface IStaffPayStructuresAppService : IApplicationService
{
    Task<PagedResultDto<StaffPayStructureWithNavigationPropertiesDto>> GetListAsync(GetStaffPayStructuresInput input);

    Task<StaffPayStructureSummaryDto> GetSummaryAsync(GetStaffPayStructuresInput input);

    Task<StaffPayStructureWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<StaffPayStructureDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetPayStructureLookupAsync(LookupRequestDto input);

    Task<StaffPayStructureDto> CreateAsync(StaffPayStructureCreateDto input);

    /// <summary>
    /// Returns a string rather than a DTO, as does UpdateAnnualPayPlanAsync.
    /// </summary>
    Task<string> CreateAnnualPayPlanAsync(StaffAnnualPayPlanCreateDto input);

    /// <summary>
    /// The target is named by the Id inside the DTO, not by a separate id parameter.
    /// </summary>
    Task<string> UpdateAnnualPayPlanAsync(StaffAnnualPayPlanUpdateDto input);

    /// <summary>
    /// Takes the same input as CreateAnnualPayPlanAsync and returns a decimal, so the same staff,
    /// structure and month values can be estimated.
    /// </summary>
    Task<decimal> GetEstimatedAnnualPayAmountAsync(StaffAnnualPayPlanCreateDto input);

    Task<StaffPayStructureDto> UpdateAsync(Guid id, StaffPayStructureUpdateDto input);

    Task DeleteAsync(Guid id);
}
