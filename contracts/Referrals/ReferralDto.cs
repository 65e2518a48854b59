/*
 * Output form of a referral, keyed by Guid, with name, decimal amount and non-nullable student,
 * user and category ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Referrals;

public class ReferralDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public Guid ReferralCategoryId { get; set; }
    public decimal Amount { get; set; }
}
