/*
 * Student as returned: a Guid Id, the name, and a SerialNumber that neither the create input nor
 * the update input carries. It also holds the same nullable references as those inputs, each null
 * when unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Students;

public class StudentDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public string SerialNumber { get; set; }
    public Guid? AppUserId { get; set; }
    public Guid? TermId { get; set; }
    public Guid? GradeId { get; set; }
    public Guid? ClassId { get; set; }
    public Guid? ContactWayId { get; set; }
    public Guid? SchoolUnitId { get; set; }
    public Guid? AgeId { get; set; }
    public Guid? SchoolGradeId { get; set; }
    public Guid? RoomId { get; set; }
}
