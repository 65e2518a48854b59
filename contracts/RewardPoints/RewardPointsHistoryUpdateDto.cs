/*
 * Update input replacing a points entry's user, points and reason.
 */
using System;

namespace Zaltavan.School.RewardPoints;

public class RewardPointsHistoryUpdateDto
{
    public Guid AppUserId { get; set; }
    public int Points { get; set; }
    public string Reason { get; set; }
}
