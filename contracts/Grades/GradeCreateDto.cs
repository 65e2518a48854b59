/*
 * Input for creating a grade: name, start and end dates, and an optional tenant.
 */
using System;

namespace Zaltavan.School.Grades;

public class GradeCreateDto
{
    public string Name { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public Guid? TenantId { get; set; }
}
