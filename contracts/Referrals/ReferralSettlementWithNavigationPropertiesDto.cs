/*
 * Pairs a settlement with its referral DTO for list and detail reads.
 */
namespace Zaltavan.School.Referrals;

public class ReferralSettlementWithNavigationPropertiesDto
{
    public ReferralSettlementDto ReferralSettlement { get; set; }
    public ReferralDto Referral { get; set; }
}
