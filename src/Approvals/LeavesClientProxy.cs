/*
 * Implements ILeavesAppService on the client by forwarding each call to the server with
 * ClientProxyBase.RequestAsync. The method name and the argument types together select the remote
 * action, and the reply is deserialized into the declared return type. Besides the usual create,
 * read, update and delete calls, it forwards bulk creation, extension and the report-back step of
 * a leave. Any rules on when those may be called are enforced by the server, since the proxy only
 * passes data along.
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
    /// Registration replaces any other ILeavesAppService in dependency injection, so resolving the
    /// interface yields this remote proxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ILeavesAppService), typeof(LeavesClientProxy))]
    public class LeavesClientProxy : ClientProxyBase<ILeavesAppService>, ILeavesAppService
    {
        public virtual async Task<PagedResultDto<LeaveWithNavigationPropertiesDto>> GetListAsync(GetLeavesInput input)
        {
            return await RequestAsync<PagedResultDto<LeaveWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetLeavesInput), input }
            });
        }

        public virtual async Task<LeaveWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<LeaveWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<LeaveDto> GetAsync(Guid id)
        {
            return await RequestAsync<LeaveDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// The argument is keyed by its type, Guid, not by its parameter name, so studentId travels
        /// exactly as the id does in GetAsync. The method name is what routes it to the
        /// active-leave action.
        /// </summary>
        public virtual async Task<LeaveDto> GetStudentActiveLeaveAsync(Guid studentId)
        {
            return await RequestAsync<LeaveDto>(nameof(GetStudentActiveLeaveAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), studentId }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<LeaveDto> CreateAsync(LeaveCreateDto input)
        {
            return await RequestAsync<LeaveDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LeaveCreateDto), input }
            });
        }

        /// <summary>
        /// The server replies with a bare int for the bulk create, and it is returned to the caller
        /// unchanged.
        /// </summary>
        public virtual async Task<int> BulkCreateAsync(LeaveBulkCreateDto input)
        {
            return await RequestAsync<int>(nameof(BulkCreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LeaveBulkCreateDto), input }
            });
        }

        public virtual async Task<LeaveDto> UpdateAsync(Guid id, LeaveUpdateDto input)
        {
            return await RequestAsync<LeaveDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(LeaveUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// ExtendAsync sends exactly the same argument types as UpdateAsync, so only the method
        /// name routes the request to the extension action instead of a plain update.
        /// </summary>
        public virtual async Task<LeaveDto> ExtendAsync(Guid id, LeaveUpdateDto input)
        {
            return await RequestAsync<LeaveDto>(nameof(ExtendAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(LeaveUpdateDto), input }
            });
        }

        /// <summary>
        /// Only the leave id is sent. The action returns no body, so the non-generic RequestAsync
        /// is used.
        /// </summary>
        public virtual async Task ReportBackAfterLeaveAsync(Guid id)
        {
            await RequestAsync(nameof(ReportBackAfterLeaveAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
