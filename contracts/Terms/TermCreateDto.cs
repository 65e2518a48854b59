/*
 * New term: a name and a measure unit id that may be null.
 */
using System;

namespace Zaltavan.School.Terms;

public class TermCreateDto
{
    public string Name { get; set; }
    public Guid? TermMeasureUnitId { get; set; }
}
