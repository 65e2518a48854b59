/*
 * Input linking a pay structure to a pay unit with an amount.
 */
using System;

namespace Zaltavan.School.Salaries;

public class PayStructurePayUnitCreateDto
{
    public Guid PayStructureId { get; set; }
    public Guid PayUnitId { get; set; }
    public decimal Amount { get; set; }
}
