/*
 * Implements IStaffPayStructuresAppService as a remote HTTP proxy on ABP's ClientProxyBase. It
 * forwards the pay-structure list, summary, navigation, lookup and CRUD calls, and three annual
 * pay-plan operations. Each method hands its name and its arguments, keyed by type, to
 * RequestAsync. RequestAsync matches the remote action and deserializes the reply, which may be a
 * DTO, a string or a decimal. No state is shared between calls.
 */
using Zaltavan.School.Shared;
using Volo.Abp.Application.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Zaltavan.School.Staffs;

namespace Zaltavan.School.Controllers.Staffs
{
    /// <summary>
    /// Exposed under both the interface and the class, replacing earlier registrations, so callers
    /// get this remote proxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IStaffPayStructuresAppService), typeof(StaffPayStructureClientProxy))]
    public class StaffPayStructureClientProxy : ClientProxyBase<IStaffPayStructuresAppService>, IStaffPayStructuresAppService
    {
        public virtual async Task<PagedResultDto<StaffPayStructureWithNavigationPropertiesDto>> GetListAsync(
            GetStaffPayStructuresInput input)
        {
            // The filter DTO goes as the single argument, and the page comes back with navigation
            // properties attached.
            return await RequestAsync<PagedResultDto<StaffPayStructureWithNavigationPropertiesDto>>(
                nameof(GetListAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetStaffPayStructuresInput), input }
                }
            );
        }

        public virtual async Task<StaffPayStructureSummaryDto> GetSummaryAsync(
            GetStaffPayStructuresInput input)
        {
            // Takes the same GetStaffPayStructuresInput as GetListAsync. The method name alone
            // sends the request to the summary action.
            return await RequestAsync<StaffPayStructureSummaryDto>(
                nameof(GetSummaryAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetStaffPayStructuresInput), input }
                }
            );
        }

        public virtual async Task<StaffPayStructureWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<StaffPayStructureWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<StaffPayStructureDto> GetAsync(Guid id)
        {
            return await RequestAsync<StaffPayStructureDto>(nameof(GetAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input)
        {
            // The two lookup methods share the LookupRequestDto key type, so only the method name
            // separates them.
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStaffLookupAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(LookupRequestDto), input }
                });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetPayStructureLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetPayStructureLookupAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(LookupRequestDto), input }
                });
        }

        public virtual async Task<StaffPayStructureDto> CreateAsync(StaffPayStructureCreateDto input)
        {
            return await RequestAsync<StaffPayStructureDto>(nameof(CreateAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(StaffPayStructureCreateDto), input }
                });
        }

        public virtual async Task<string> CreateAnnualPayPlanAsync(StaffAnnualPayPlanCreateDto input)
        {
            // The remote action's result is deserialized as a plain string, so any meaning in that
            // value is decided outside this proxy.
            return await RequestAsync<string>(nameof(CreateAnnualPayPlanAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(StaffAnnualPayPlanCreateDto), input }
                });
        }

        public virtual async Task<string> UpdateAnnualPayPlanAsync(StaffAnnualPayPlanUpdateDto input)
        {
            return await RequestAsync<string>(nameof(UpdateAnnualPayPlanAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(StaffAnnualPayPlanUpdateDto), input }
                });
        }

        public virtual async Task<decimal> GetEstimatedAnnualPayAmountAsync(StaffAnnualPayPlanCreateDto input)
        {
            // Uses the same StaffAnnualPayPlanCreateDto key type as CreateAnnualPayPlanAsync but a
            // different method name, so it reaches a separate action that returns a decimal.
            return await RequestAsync<decimal>(nameof(GetEstimatedAnnualPayAmountAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(StaffAnnualPayPlanCreateDto), input }
                });
        }

        public virtual async Task<StaffPayStructureDto> UpdateAsync(Guid id, StaffPayStructureUpdateDto input)
        {
            // The id and the update body go as two entries in parameter order, matching the
            // interface signature.
            return await RequestAsync<StaffPayStructureDto>(nameof(UpdateAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id },
                    { typeof(StaffPayStructureUpdateDto), input }
                });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // Uses the non-generic RequestAsync, which awaits completion without reading a
            // response body.
            await RequestAsync(nameof(DeleteAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }
    }
}
