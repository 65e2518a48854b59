/*
 * Bundles a salary with its staff DTO and pay-structure DTO for list and detail reads.
 */
using Zaltavan.School.Staffs;

namespace Zaltavan.School.Salaries;

public class SalaryWithNavigationPropertiesDto
{
    public SalaryDto Salary { get; set; }
    public StaffDto Staff { get; set; }
    public PayStructureDto PayStructure { get; set; }
}
