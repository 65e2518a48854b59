/*
 * Replacement student and class ids for an existing class history entry.
 */
using System;

namespace Zaltavan.School.Students;

public class StudentClassHistoryUpdateDto
{
    public Guid StudentId { get; set; }
    public Guid ClassId { get; set; }
}
