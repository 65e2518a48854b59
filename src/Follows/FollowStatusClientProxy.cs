/*
 * Forwards IFollowStatusAppService calls to the server over HTTP via ClientProxyBase.RequestAsync,
 * passing the action name from nameof and the arguments in a type-keyed
 * ClientProxyRequestTypeValue. Reads return a FollowStatusDto or a PagedResultDto of them, create
 * and update return a FollowStatusDto, and delete returns nothing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Follows;

namespace Zaltavan.School.Controllers.Follows
{
    /// <summary>
    /// Replaces any other registration of IFollowStatusAppService and exposes this proxy under both
    /// the interface and its class type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IFollowStatusAppService), typeof(FollowStatusClientProxy))]
    public class FollowStatusClientProxy : ClientProxyBase<IFollowStatusAppService>, IFollowStatusAppService
    {
        /// <summary>
        /// GetFollowStatusesInput is sent whole as the only argument, so nothing is filtered or
        /// paged here. The reply carries the total count together with one page of items.
        /// </summary>
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<FollowStatusDto>> GetListAsync(GetFollowStatusesInput input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<FollowStatusDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetFollowStatusesInput), input }
            });
        }

        public virtual async Task<FollowStatusDto> GetAsync(Guid id)
        {
            return await RequestAsync<FollowStatusDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<FollowStatusDto> CreateAsync(FollowStatusCreateDto input)
        {
            return await RequestAsync<FollowStatusDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(FollowStatusCreateDto), input }
            });
        }

        public virtual async Task<FollowStatusDto> UpdateAsync(Guid id, FollowStatusUpdateDto input)
        {
            return await RequestAsync<FollowStatusDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(FollowStatusUpdateDto), input }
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
