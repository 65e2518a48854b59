/*
 * Output form of an approval record: Id, approver Guid and comment.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Approvals;

public class ApprovalRecordDto : EntityDto<Guid>
{
    public Guid ApproverId { get; set; }
    public string Comment { get; set; }
}
