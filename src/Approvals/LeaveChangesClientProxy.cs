/*
 * Forwards every ILeaveChangesAppService call from this client to the remote server through
 * ClientProxyBase.RequestAsync. Each method passes its own name and a type-keyed argument list,
 * and the base class uses them to find the server action, serialize the arguments and deserialize
 * the typed result. GetWithNavigationPropertiesAsync and GetAsync both send only a Guid, so the
 * method name alone tells them apart. The proxy keeps no state, so calls can be made in any order.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Approvals;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Approvals
{
    /// <summary>
    /// Registering with ReplaceServices makes this proxy the implementation handed out for
    /// ILeaveChangesAppService, displacing any other registered one.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ILeaveChangesAppService), typeof(LeaveChangesClientProxy))]
    public class LeaveChangesClientProxy : ClientProxyBase<ILeaveChangesAppService>, ILeaveChangesAppService
    {
        public virtual async Task<PagedResultDto<LeaveChangeWithNavigationPropertiesDto>> GetListAsync(GetLeaveChangesInput input)
        {
            return await RequestAsync<PagedResultDto<LeaveChangeWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetLeaveChangesInput), input }
            });
        }

        public virtual async Task<LeaveChangeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<LeaveChangeWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<LeaveChangeDto> GetAsync(Guid id)
        {
            return await RequestAsync<LeaveChangeDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// This returns a page of id and display pairs for picking a leave. Paging and filtering
        /// come from the LookupRequestDto sent as the only argument.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetLeaveLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetLeaveLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<LeaveChangeDto> CreateAsync(LeaveChangeCreateDto input)
        {
            return await RequestAsync<LeaveChangeDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LeaveChangeCreateDto), input }
            });
        }

        /// <summary>
        /// The id and the update DTO are listed in the same order as the interface parameters, and
        /// each key's type must match its parameter type for the call to resolve to the right
        /// action.
        /// </summary>
        public virtual async Task<LeaveChangeDto> UpdateAsync(Guid id, LeaveChangeUpdateDto input)
        {
            return await RequestAsync<LeaveChangeDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(LeaveChangeUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
