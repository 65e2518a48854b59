/*
 * New name and nullable measure unit id for an existing term.
 */
using System;

namespace Zaltavan.School.Terms;

public class TermUpdateDto
{
    public string Name { get; set; }
    public Guid? TermMeasureUnitId { get; set; }
}
