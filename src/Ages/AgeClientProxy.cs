/*
 * Lets client code call the remote age service through IAgesAppService as if it were local. Each
 * method hands its name, via nameof, and its arguments to ClientProxyBase.RequestAsync, which
 * sends an HTTP request to the matching server action and deserializes the reply. The name and the
 * argument types listed in ClientProxyRequestTypeValue together pick that action, so both must
 * stay in step with the interface signature. The proxy keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Ages;

namespace Zaltavan.School.Controllers.Ages
{
    /// <summary>
    /// ReplaceServices overrides any IAgesAppService already registered with dependency injection.
    /// ExposeServices lets the proxy be resolved both by the interface and by its own class, so
    /// code asking for the interface reaches the remote server rather than a local implementation.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IAgesAppService), typeof(AgeClientProxy))]
    public class AgeClientProxy : ClientProxyBase<IAgesAppService>, IAgesAppService
    {
        public virtual async Task<PagedResultDto<AgeDto>> GetListAsync(GetAgesInput input)
        {
            return await RequestAsync<PagedResultDto<AgeDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetAgesInput), input }
            });
        }

        public virtual async Task<AgeDto> GetAsync(Guid id)
        {
            return await RequestAsync<AgeDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<AgeDto> CreateAsync(AgeCreateDto input)
        {
            return await RequestAsync<AgeDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(AgeCreateDto), input }
            });
        }

        public virtual async Task<AgeDto> UpdateAsync(Guid id, AgeUpdateDto input)
        {
            return await RequestAsync<AgeDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(AgeUpdateDto), input }
            });
        }

        /// <summary>
        /// The non-generic RequestAsync is used because the action returns no body, so there is
        /// nothing to deserialize.
        /// </summary>
        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// All ids travel as one List&lt;Guid&gt; argument, so deleting many ages takes a single
        /// round trip. An empty or null list is passed through as is, and the server decides what
        /// it means.
        /// </summary>
        public virtual async Task DeleteByIdsAsync(List<Guid> ageIds)
        {
            await RequestAsync(nameof(DeleteByIdsAsync), new ClientProxyRequestTypeValue
            {
                { typeof(List<Guid>), ageIds }
            });
        }

        /// <summary>
        /// This takes the same filter type as GetListAsync, but which ages it deletes is decided
        /// entirely on the server.
        /// </summary>
        public virtual async Task DeleteAllAsync(GetAgesInput input)
        {
            await RequestAsync(nameof(DeleteAllAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetAgesInput), input }
            });
        }
    }
}
