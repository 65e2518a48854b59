/*
 * Input for creating a leave change: the leave's Guid and a reason.
 */
using System;

namespace Zaltavan.School.Approvals;

public class LeaveChangeCreateDto
{
    public Guid LeaveId { get; set; }
    public string Reason { get; set; }
}
