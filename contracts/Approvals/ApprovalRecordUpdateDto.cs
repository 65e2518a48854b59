/*
 * Update input for an approval record, with the same fields as the create input.
 */
using System;

namespace Zaltavan.School.Approvals;

public class ApprovalRecordUpdateDto
{
    public Guid ApproverId { get; set; }
    public string Comment { get; set; }
}
