/*
 * Bundles a referral with its student, user and category DTOs; the user is the ABP Identity
 * module's IdentityUserDto.
 */
using Volo.Abp.Identity;
using Zaltavan.School.Students;

namespace Zaltavan.School.Referrals;

public class ReferralWithNavigationPropertiesDto
{
    public ReferralDto Referral { get; set; }
    public StudentDto Student { get; set; }
    public IdentityUserDto AppUser { get; set; }
    public ReferralCategoryDto ReferralCategory { get; set; }
}
