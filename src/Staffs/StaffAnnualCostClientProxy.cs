/*
 * Forwards the staff annual cost service calls, including the summary, the two lookups and the
 * cost sync, to the remote API through ABP's client proxy base. Each method hands RequestAsync its
 * own name plus the types and values of its arguments, and that pair selects the remote action. A
 * renamed method or a changed parameter type therefore no longer matches. The proxy keeps no state
 * between calls, so they need no particular order.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Staffs;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Application.Dtos;
using Zaltavan.School.Shared;
namespace Zaltavan.School.Controllers.Staffs;

/// <summary>
/// With ReplaceServices, resolving IStaffAnnualCostsAppService yields this proxy instead of any
/// other registered implementation, and ExposeServices also allows injecting the class directly.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IStaffAnnualCostsAppService), typeof(StaffAnnualCostClientProxy))]
public class StaffAnnualCostClientProxy : ClientProxyBase<IStaffAnnualCostsAppService>, IStaffAnnualCostsAppService
{
    public virtual async Task<PagedResultDto<StaffAnnualCostWithNavigationPropertiesDto>> GetListAsync(GetStaffAnnualCostsInput input)
    {
        return await RequestAsync<PagedResultDto<StaffAnnualCostWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetStaffAnnualCostsInput), input }
        });
    }

    /// <summary>
    /// Sends the same filter type as GetListAsync, so one filter object can feed both the page of
    /// rows and its summary.
    /// </summary>
    public virtual async Task<StaffAnnualCostSummaryDto> GetSummaryAsync(GetStaffAnnualCostsInput input)
    {
        return await RequestAsync<StaffAnnualCostSummaryDto>(nameof(GetSummaryAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetStaffAnnualCostsInput), input }
        });
    }

    public virtual async Task<StaffAnnualCostWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
    {
        return await RequestAsync<StaffAnnualCostWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<StaffAnnualCostDto> GetAsync(Guid id)
    {
        return await RequestAsync<StaffAnnualCostDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStaffLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetFiscalYearLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetFiscalYearLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<StaffAnnualCostDto> CreateAsync(StaffAnnualCostCreateDto input)
    {
        return await RequestAsync<StaffAnnualCostDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(StaffAnnualCostCreateDto), input }
        });
    }

    /// <summary>
    /// The id entry comes before the update payload, because the entries are bound in the order
    /// listed to match the interface signature.
    /// </summary>
    public virtual async Task<StaffAnnualCostDto> UpdateAsync(Guid id, StaffAnnualCostUpdateDto input)
    {
        return await RequestAsync<StaffAnnualCostDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(StaffAnnualCostUpdateDto), input }
        });
    }

    /// <summary>
    /// Uses the non-generic RequestAsync because the interface returns a plain Task and no reply
    /// body is deserialized.
    /// </summary>
    public virtual async Task DeleteAsync(Guid id)
    {
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    /// <summary>
    /// Takes only the record id; whatever the sync changes is decided remotely and reported back in
    /// the result DTO.
    /// </summary>
    public virtual async Task<SyncCostResultDto> SyncCostAsync(Guid id)
    {
        return await RequestAsync<SyncCostResultDto>(nameof(SyncCostAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }
}
