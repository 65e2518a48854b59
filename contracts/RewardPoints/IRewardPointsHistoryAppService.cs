/*
 * Declares the reward-points history service contract. It provides paged listing with each entry's
 * user attached, plain or navigation reads by id, a user lookup for pickers, and create, update
 * and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.RewardPoints;

public interface IRewardPointsHistoryAppService : IApplicationService
{
    Task<PagedResultDto<RewardPointsHistoryWithNavigationPropertiesDto>> GetListAsync(GetRewardPointsHistoriesInput input);

    Task<RewardPointsHistoryWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<RewardPointsHistoryDto> GetAsync(Guid id);

    /// <summary>
    /// Keys are non-nullable Guid, matching the required AppUserId on history entries.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<RewardPointsHistoryDto> CreateAsync(RewardPointsHistoryCreateDto input);

    Task<RewardPointsHistoryDto> UpdateAsync(Guid id, RewardPointsHistoryUpdateDto input);

    Task DeleteAsync(Guid id);
}
