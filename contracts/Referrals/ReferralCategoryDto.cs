/*
 * Output form of a referral category: its Guid id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Referrals;

public class ReferralCategoryDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
