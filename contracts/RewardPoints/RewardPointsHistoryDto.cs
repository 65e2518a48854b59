/*
 * Output form of a points entry: Guid id, user id, integer points and reason.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.RewardPoints;

public class RewardPointsHistoryDto : EntityDto<Guid>
{
    public Guid AppUserId { get; set; }
    public int Points { get; set; }
    public string Reason { get; set; }
}
