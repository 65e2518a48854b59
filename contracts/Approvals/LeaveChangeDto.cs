/*
 * Output form of a leave change: Id, leave Guid and reason.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Approvals;

public class LeaveChangeDto : EntityDto<Guid>
{
    public Guid LeaveId { get; set; }
    public string Reason { get; set; }
}
