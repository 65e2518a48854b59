/*
 * Input linking a staff member to a class by their Guids.
 */
using System;

namespace Zaltavan.School.Classes;

public class ClassStaffCreateDto
{
    public Guid ClassId { get; set; }
    public Guid StaffId { get; set; }
}
