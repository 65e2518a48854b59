/*
 * Creation input carrying only the name of a new referral category.
 */
namespace Zaltavan.School.Referrals;

public class ReferralCategoryCreateDto
{
    public string Name { get; set; }
}
