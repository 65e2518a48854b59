/*
 * Note creation input: text content and an optional settlement id.
 */
using System;

namespace Zaltavan.School.Referrals;

public class ReferralSettlementNoteCreateDto
{
    public string Content { get; set; }
    public Guid? ReferralSettlementId { get; set; }
}
