/*
 * Update input replacing a row's structure, unit and amount.
 */
using System;

namespace Zaltavan.School.Salaries;

public class PayStructurePayUnitUpdateDto
{
    public Guid PayStructureId { get; set; }
    public Guid PayUnitId { get; set; }
    public decimal Amount { get; set; }
}
