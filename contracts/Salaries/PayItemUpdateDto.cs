/*
 * Update input replacing a pay item's salary, pay unit and amount.
 */
using System;

namespace Zaltavan.School.Salaries;

public class PayItemUpdateDto
{
    public Guid SalaryId { get; set; }
    public Guid PayUnitId { get; set; }
    public decimal Amount { get; set; }
}
