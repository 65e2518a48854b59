/*
 * Pairs a settlement note with the settlement it references, for list and detail reads.
 */
namespace Zaltavan.School.Referrals;

public class ReferralSettlementNoteWithNavigationPropertiesDto
{
    public ReferralSettlementNoteDto ReferralSettlementNote { get; set; }
    public ReferralSettlementDto ReferralSettlement { get; set; }
}
