/*
 * Update input for a settlement's name, amount and optional referral link.
 */
using System;

namespace Zaltavan.School.Referrals;

public class ReferralSettlementUpdateDto
{
    public string Name { get; set; }
    public Guid? ReferralId { get; set; }
    public decimal Amount { get; set; }
}
