/*
 * Update input that replaces a referral category's name.
 */
namespace Zaltavan.School.Referrals;

public class ReferralCategoryUpdateDto
{
    public string Name { get; set; }
}
