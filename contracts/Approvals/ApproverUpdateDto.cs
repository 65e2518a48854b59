/*
 * Update input for an approver, mirroring the create input's two fields.
 */
using System;

namespace Zaltavan.School.Approvals;

public class ApproverUpdateDto
{
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
}
