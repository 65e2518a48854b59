/*
 * Pay-plan input: staff, pay structure and an integer month count.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffAnnualPayPlanCreateDto
{
    public Guid StaffId { get; set; }
    public Guid PayStructureId { get; set; }
    public int Months { get; set; }
}
