/*
 * Bundles a follow with the follow-up way, status, student and identity user that its four Guid
 * fields reference.
 */
using Volo.Abp.Identity;
using Zaltavan.School.Students;

namespace Zaltavan.School.Follows;

public class FollowWithNavigationPropertiesDto
{
    public FollowDto Follow { get; set; }
    public FollowUpWayDto FollowUpWay { get; set; }
    public FollowStatusDto FollowStatus { get; set; }
    public StudentDto Student { get; set; }
    public IdentityUserDto AppUser { get; set; }
}
