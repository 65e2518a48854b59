/*
 * Output form of a settlement note: Guid id, content and nullable settlement id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Referrals;

public class ReferralSettlementNoteDto : EntityDto<Guid>
{
    public string Content { get; set; }
    public Guid? ReferralSettlementId { get; set; }
}
