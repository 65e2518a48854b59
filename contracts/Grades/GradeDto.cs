/*
 * Output form of a grade: Id, name, date range and a nullable tenant Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Grades;

public class GradeDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public Guid? TenantId { get; set; }
}
