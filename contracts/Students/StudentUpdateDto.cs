/*
 * Replacement values for a student: the same name and nullable references as the create input.
 * SerialNumber is not among them.
 */
using System;

namespace Zaltavan.School.Students;

public class StudentUpdateDto
{
    public string Name { get; set; }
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
