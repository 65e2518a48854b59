/*
 * Update input for a LeaveSchool, with the same four fields as creation.
 */
using System;

namespace Zaltavan.School.Approvals;

public class LeaveSchoolUpdateDto
{
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public string Reason { get; set; }
    public DateTime LeaveDate { get; set; }
}
