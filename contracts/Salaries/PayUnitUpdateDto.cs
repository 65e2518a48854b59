/*
 * Update input replacing a pay unit's name and optional category.
 */
using System;

namespace Zaltavan.School.Salaries;

public class PayUnitUpdateDto
{
    public string Name { get; set; }
    public Guid? PayUnitCategoryId { get; set; }
}
