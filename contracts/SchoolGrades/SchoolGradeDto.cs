/*
 * Output form of a school grade: its Guid id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.SchoolGrades;

public class SchoolGradeDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
