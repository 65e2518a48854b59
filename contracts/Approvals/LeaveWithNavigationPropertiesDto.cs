/*
 * Pairs a leave with the identity user its AppUserId references.
 */
using Volo.Abp.Identity;

namespace Zaltavan.School.Approvals;

public class LeaveWithNavigationPropertiesDto
{
    public LeaveDto Leave { get; set; }
    public IdentityUserDto AppUser { get; set; }
}
