/*
 * Student id and class id that make up a new student-class link.
 */
using System;

namespace Zaltavan.School.Students;

public class StudentClassCreateDto
{
    public Guid StudentId { get; set; }
    public Guid ClassId { get; set; }
}
