/*
 * Summary figures for salaries: integer count and decimal total amount.
 */
namespace Zaltavan.School.Salaries;

public class SalarySummaryDto
{
    public int Count { get; set; }
    public decimal TotalAmount { get; set; }
}
