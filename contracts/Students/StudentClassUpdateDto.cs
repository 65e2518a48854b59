/*
 * Replacement student and class ids for an existing student-class link.
 */
using System;

namespace Zaltavan.School.Students;

public class StudentClassUpdateDto
{
    public Guid StudentId { get; set; }
    public Guid ClassId { get; set; }
}
