/*
 * Student id and class id for a new class history entry.
 */
using System;

namespace Zaltavan.School.Students;

public class StudentClassHistoryCreateDto
{
    public Guid StudentId { get; set; }
    public Guid ClassId { get; set; }
}
