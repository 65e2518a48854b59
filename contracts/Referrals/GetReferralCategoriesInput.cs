/*
 * Referral category list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Referrals;

public class GetReferralCategoriesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
