/*
 * Bundles a class-staff link with the class and staff it references.
 */
using Zaltavan.School.Staffs;

namespace Zaltavan.School.Classes;

public class ClassStaffWithNavigationPropertiesDto
{
    public ClassStaffDto ClassStaff { get; set; }
    public ClassDto Class { get; set; }
    public StaffDto Staff { get; set; }
}
