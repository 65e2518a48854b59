/*
 * Update input for a leave change, with the same fields as creation.
 */
using System;

namespace Zaltavan.School.Approvals;

public class LeaveChangeUpdateDto
{
    public Guid LeaveId { get; set; }
    public string Reason { get; set; }
}
