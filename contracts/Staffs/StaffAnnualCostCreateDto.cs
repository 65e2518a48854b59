/*
 * Annual-cost creation input: staff, fiscal year and decimal amount.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffAnnualCostCreateDto
{
    public Guid StaffId { get; set; }
    public Guid FiscalYearId { get; set; }
    public decimal Amount { get; set; }
}
