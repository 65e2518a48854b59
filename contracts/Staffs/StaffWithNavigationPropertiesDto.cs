/*
 * Groups a staff DTO with an identity user DTO and a job DTO in one result.
 */
using Volo.Abp.Identity;

namespace Zaltavan.School.Staffs;

public class StaffWithNavigationPropertiesDto
{
    public StaffDto Staff { get; set; }
    public IdentityUserDto AppUser { get; set; }
    public JobDto Job { get; set; }
}
