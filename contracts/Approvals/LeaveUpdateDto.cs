/*
 * Update input for a leave; ILeavesAppService.ExtendAsync takes this type as well.
 */
using System;

namespace Zaltavan.School.Approvals;

public class LeaveUpdateDto
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
