/*
 * Input for creating an approver: a name and a linked user Guid.
 */
using System;

namespace Zaltavan.School.Approvals;

public class ApproverCreateDto
{
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
}
