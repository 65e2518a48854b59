/*
 * Output form of an approver: Id, name and linked user Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Approvals;

public class ApproverDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
}
