/*
 * Pay-unit creation input: name and an optional category id.
 */
using System;

namespace Zaltavan.School.Salaries;

public class PayUnitCreateDto
{
    public string Name { get; set; }
    public Guid? PayUnitCategoryId { get; set; }
}
