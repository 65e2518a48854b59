/*
 * Salary creation input: name, amount, and required staff and pay-structure Guids.
 */
using System;

namespace Zaltavan.School.Salaries;

public class SalaryCreateDto
{
    public string Name { get; set; }
    public Guid StaffId { get; set; }
    public Guid PayStructureId { get; set; }
    public decimal Amount { get; set; }
}
