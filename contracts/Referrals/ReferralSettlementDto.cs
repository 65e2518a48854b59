/*
 * Output form of a settlement: Guid id, name, decimal amount and nullable ReferralId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Referrals;

public class ReferralSettlementDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid? ReferralId { get; set; }
    public decimal Amount { get; set; }
}
