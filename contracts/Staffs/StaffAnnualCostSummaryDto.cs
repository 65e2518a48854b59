/*
 * Annual-cost summary: an integer count and a decimal total amount.
 */
namespace Zaltavan.School.Staffs;

public class StaffAnnualCostSummaryDto
{
    public int Count { get; set; }
    public decimal TotalAmount { get; set; }
}
