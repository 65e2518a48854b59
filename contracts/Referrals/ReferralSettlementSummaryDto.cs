/*
 * Summary figures: an integer referral count beside referral and settled decimal amounts.
 */
namespace Zaltavan.School.Referrals;

public class ReferralSettlementSummaryDto
{
    public int ReferralCount { get; set; }
    public decimal ReferralAmount { get; set; }
    public decimal SettledAmount { get; set; }
}
