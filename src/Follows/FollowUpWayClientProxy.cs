/*
 * Gives clients an IFollowUpWayAppService whose methods run remotely. Each one calls
 * ClientProxyBase.RequestAsync with the name of the method and its arguments keyed by declared
 * type, and awaits the deserialized reply. No state is shared between calls, so they need no
 * particular order.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Follows;

namespace Zaltavan.School.Controllers.Follows
{
    /// <summary>
    /// Both attributes are needed together: ReplaceServices displaces any other
    /// IFollowUpWayAppService registration and ExposeServices lists the types this proxy is
    /// registered under.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IFollowUpWayAppService), typeof(FollowUpWayClientProxy))]
    public class FollowUpWayClientProxy : ClientProxyBase<IFollowUpWayAppService>, IFollowUpWayAppService
    {
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<FollowUpWayDto>> GetListAsync(GetFollowUpWaysInput input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<FollowUpWayDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetFollowUpWaysInput), input }
            });
        }

        public virtual async Task<FollowUpWayDto> GetAsync(Guid id)
        {
            return await RequestAsync<FollowUpWayDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<FollowUpWayDto> CreateAsync(FollowUpWayCreateDto input)
        {
            return await RequestAsync<FollowUpWayDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(FollowUpWayCreateDto), input }
            });
        }

        public virtual async Task<FollowUpWayDto> UpdateAsync(Guid id, FollowUpWayUpdateDto input)
        {
            return await RequestAsync<FollowUpWayDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(FollowUpWayUpdateDto), input }
            });
        }

        /// <summary>
        /// Awaits the untyped RequestAsync since there is no result to deserialize. An exception
        /// from the request reaches the caller through the awaited task.
        /// </summary>
        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
