/*
 * Input for a points entry: user id, integer points and reason text.
 */
using System;

namespace Zaltavan.School.RewardPoints;

public class RewardPointsHistoryCreateDto
{
    public Guid AppUserId { get; set; }
    public int Points { get; set; }
    public string Reason { get; set; }
}
