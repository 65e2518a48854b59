/*
 * Acts as the HTTP client for IRewardPointsHistoryAppService. Every call is delegated to
 * ClientProxyBase.RequestAsync with the method name and its typed arguments. That base call
 * resolves the remote action, sends the request and deserializes the response into the declared
 * return type. The proxy holds no fields of its own, so calls are independent of one another.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.RewardPoints;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Text.Json;
using Volo.Abp.Application.Services;
using Volo.Abp;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.RewardPoints
{
    /// <summary>
    /// ReplaceServices makes this registration replace any existing IRewardPointsHistoryAppService
    /// implementation, and ExposeServices also makes the concrete type injectable.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IRewardPointsHistoryAppService), typeof(RewardPointsHistoryClientProxy))]
    public class RewardPointsHistoryClientProxy : ClientProxyBase<IRewardPointsHistoryAppService>, IRewardPointsHistoryAppService
    {
        public virtual async Task<PagedResultDto<RewardPointsHistoryWithNavigationPropertiesDto>> GetListAsync(GetRewardPointsHistoriesInput input)
        {
            return await RequestAsync<PagedResultDto<RewardPointsHistoryWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetRewardPointsHistoriesInput), input }
            });
        }

        /// <summary>
        /// Shares its Guid argument shape with GetAsync. The two are told apart only by their
        /// action names, and each returns a different DTO type.
        /// </summary>
        public virtual async Task<RewardPointsHistoryWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<RewardPointsHistoryWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<RewardPointsHistoryDto> GetAsync(Guid id)
        {
            return await RequestAsync<RewardPointsHistoryDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// Uses a LookupRequestDto and returns paged Guid lookup entries. The argument type and the
        /// method name must both match the remote lookup action.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<RewardPointsHistoryDto> CreateAsync(RewardPointsHistoryCreateDto input)
        {
            return await RequestAsync<RewardPointsHistoryDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(RewardPointsHistoryCreateDto), input }
            });
        }

        public virtual async Task<RewardPointsHistoryDto> UpdateAsync(Guid id, RewardPointsHistoryUpdateDto input)
        {
            // Both arguments go in parameter order, each under its declared type, so the remote
            // update action receives the id and the DTO separately.
            return await RequestAsync<RewardPointsHistoryDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(RewardPointsHistoryUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // Uses the non-generic overload because the remote delete returns nothing to
            // deserialize.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
