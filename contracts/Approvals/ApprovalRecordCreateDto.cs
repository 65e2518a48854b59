/*
 * Input for creating an approval record: the approver's Guid and a comment.
 */
using System;

namespace Zaltavan.School.Approvals;

public class ApprovalRecordCreateDto
{
    public Guid ApproverId { get; set; }
    public string Comment { get; set; }
}
