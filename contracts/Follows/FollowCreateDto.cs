/*
 * Input for creating a follow: a name plus student, user, follow-up way and status Guids.
 */
using System;

namespace Zaltavan.School.Follows;

public class FollowCreateDto
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public Guid FollowUpWayId { get; set; }
    public Guid FollowStatusId { get; set; }
}
