/*
 * Bundles a LeaveSchool with the student and identity user its Guids reference.
 */
using Volo.Abp.Identity;
using Zaltavan.School.Students;

namespace Zaltavan.School.Approvals;

public class LeaveSchoolWithNavigationPropertiesDto
{
    public LeaveSchoolDto LeaveSchool { get; set; }
    public StudentDto Student { get; set; }
    public IdentityUserDto AppUser { get; set; }
}
