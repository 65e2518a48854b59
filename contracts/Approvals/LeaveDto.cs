/*
 * Output form of a leave: Id, name, student, user and time span.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Approvals;

public class LeaveDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    /// <summary>
    /// Nullable, and absent from both the create and the update inputs.
    /// </summary>
    public DateTime? ReportBackTime { get; set; }
}
