/*
 * Referral list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Referrals;

public class GetReferralsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
