/*
 * Pairs an approver with the identity user its AppUserId points to.
 */
using Volo.Abp.Identity;

namespace Zaltavan.School.Approvals;

public class ApproverWithNavigationPropertiesDto
{
    public ApproverDto Approver { get; set; }
    public IdentityUserDto AppUser { get; set; }
}
