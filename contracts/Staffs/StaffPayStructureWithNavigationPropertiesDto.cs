/*
 * Groups a staff pay structure link with a staff DTO and a pay structure DTO, so one result
 * carries all three.
 */
using Zaltavan.School.Salaries;

namespace Zaltavan.School.Staffs;

public class StaffPayStructureWithNavigationPropertiesDto
{
    public StaffPayStructureDto StaffPayStructure { get; set; }
    public StaffDto Staff { get; set; }
    public PayStructureDto PayStructure { get; set; }
}
