/*
 * Update input replacing an annual cost's staff, year and amount.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffAnnualCostUpdateDto
{
    public Guid StaffId { get; set; }
    public Guid FiscalYearId { get; set; }
    public decimal Amount { get; set; }
}
