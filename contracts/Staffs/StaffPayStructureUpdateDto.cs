/*
 * Replacement staff id, pay structure id and amount for an existing staff pay structure link.
 */
using System;

namespace Zaltavan.School.Staffs;

public class StaffPayStructureUpdateDto
{
    public Guid StaffId { get; set; }
    public Guid PayStructureId { get; set; }
    public decimal Amount { get; set; }
}
