/*
 * Calls the remote bunk service in place of a local IBunksAppService. Reads come in two shapes.
 * GetAsync returns the plain BunkDto, while GetWithNavigationPropertiesAsync and GetListAsync
 * return bunks with their navigation properties attached. Two lookup methods return pages of
 * Guid-keyed items for rooms and app users, and the proxy keeps no state between any of these
 * calls.
 */
using Zaltavan.School.Bunks;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Volo.Abp.Threading;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Bunks
{
    /// <summary>
    /// ReplaceServices makes this proxy take precedence over other IBunksAppService registrations.
    /// ExposeServices also makes it resolvable as BunkClientProxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IBunksAppService), typeof(BunkClientProxy))]
    public class BunkClientProxy : ClientProxyBase<IBunksAppService>, IBunksAppService
    {
        public virtual async Task<PagedResultDto<BunkWithNavigationPropertiesDto>> GetListAsync(GetBunksInput input)
        {
            return await RequestAsync<PagedResultDto<BunkWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetBunksInput), input }
            });
        }

        /// <summary>
        /// This method takes the same single Guid argument as GetAsync, so only the method name
        /// tells the two remote actions apart.
        /// </summary>
        public virtual async Task<BunkWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<BunkWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<BunkDto> GetAsync(Guid id)
        {
            return await RequestAsync<BunkDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// GetRoomLookupAsync and GetAppUserLookupAsync take the same input type, so the method
        /// name alone decides which remote lookup runs.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetRoomLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetRoomLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<BunkDto> CreateAsync(BunkCreateDto input)
        {
            return await RequestAsync<BunkDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(BunkCreateDto), input }
            });
        }

        /// <summary>
        /// The id comes before the update DTO to match the declared parameter order, which forms
        /// part of the remote action key.
        /// </summary>
        public virtual async Task<BunkDto> UpdateAsync(Guid id, BunkUpdateDto input)
        {
            return await RequestAsync<BunkDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(BunkUpdateDto), input }
            });
        }

        /// <summary>
        /// The non-generic RequestAsync is used because there is no return value to deserialize.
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
