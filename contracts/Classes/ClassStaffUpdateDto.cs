/*
 * Update input for a class-staff link, with the same two Guids.
 */
using System;

namespace Zaltavan.School.Classes;

public class ClassStaffUpdateDto
{
    public Guid ClassId { get; set; }
    public Guid StaffId { get; set; }
}
