/*
 * Pairs a points-history entry with the ABP Identity user it belongs to.
 */
using Volo.Abp.Identity;

namespace Zaltavan.School.RewardPoints;

public class RewardPointsHistoryWithNavigationPropertiesDto
{
    public RewardPointsHistoryDto RewardPointsHistory { get; set; }
    public IdentityUserDto AppUser { get; set; }
}
