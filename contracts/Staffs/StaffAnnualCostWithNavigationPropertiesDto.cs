/*
 * Bundles an annual cost with its staff DTO and a fiscal-year DTO from the FM namespace.
 */
using Zaltavan.FM;

namespace Zaltavan.School.Staffs;

public class StaffAnnualCostWithNavigationPropertiesDto
{
    public StaffAnnualCostDto StaffAnnualCost { get; set; }
    public StaffDto Staff { get; set; }
    public FiscalYearDto FiscalYear { get; set; }
}
