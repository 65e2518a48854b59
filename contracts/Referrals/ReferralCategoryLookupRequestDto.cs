/*
 * A distinct lookup request type for referral categories, adding no members.
 */
using Zaltavan.School.Shared;

namespace Zaltavan.School.Referrals;

public class ReferralCategoryLookupRequestDto : LookupRequestDto
{
}
