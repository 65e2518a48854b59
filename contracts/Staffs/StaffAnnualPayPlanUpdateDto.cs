/*
 * Pay-plan update input naming the target by Id, plus structure and months.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffAnnualPayPlanUpdateDto
{
    public Guid Id { get; set; }
    public Guid PayStructureId { get; set; }
    public int Months { get; set; }
}
