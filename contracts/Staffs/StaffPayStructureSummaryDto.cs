/*
 * Holds a pair of figures for staff pay structures: an int count and a decimal total amount.
 */
namespace Zaltavan.School.Staffs;

public class StaffPayStructureSummaryDto
{
    public int Count { get; set; }
    public decimal TotalAmount { get; set; }
}
