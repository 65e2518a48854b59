/*
 * Bulk leave input: a list of student Guids sharing one name, user, start and end.
 */
using System;
using System.Collections.Generic;

namespace Zaltavan.School.Approvals;

public class LeaveBulkCreateDto
{
    public List<Guid> StudentIds { get; set; }
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
