/*
 * New name, user id and job id for updating a staff entry.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffUpdateDto
{
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
    public Guid JobId { get; set; }
}
