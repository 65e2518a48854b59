/*
 * Update input for a note's content and optional settlement link.
 */
using System;

namespace Zaltavan.School.Referrals;

public class ReferralSettlementNoteUpdateDto
{
    public string Content { get; set; }
    public Guid? ReferralSettlementId { get; set; }
}
