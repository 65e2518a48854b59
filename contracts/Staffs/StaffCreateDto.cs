/*
 * Carries the name, user id and job id used to create a staff entry.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffCreateDto
{
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
    public Guid JobId { get; set; }
}
