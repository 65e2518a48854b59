/*
 * Output form of a follow: Id, name, and four required Guids for student, user, way and status.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Follows;

public class FollowDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public Guid FollowUpWayId { get; set; }
    public Guid FollowStatusId { get; set; }
}
