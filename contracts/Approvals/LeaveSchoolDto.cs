/*
 * Output form of a LeaveSchool: Id, student and user Guids, reason and leave date.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Approvals;

public class LeaveSchoolDto : EntityDto<Guid>
{
    public Guid StudentId { get; set; }
    public Guid AppUserId { get; set; }
    public string Reason { get; set; }
    public DateTime LeaveDate { get; set; }
}
