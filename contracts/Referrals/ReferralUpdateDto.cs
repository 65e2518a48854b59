/*
 * Referral update input: name, amount and required student, user and category Guids.
 */
using System;

namespace Zaltavan.School.Referrals;

public class ReferralUpdateDto
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public Guid ReferralCategoryId { get; set; }
    public decimal Amount { get; set; }
}
