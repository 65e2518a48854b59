/*
 * Returns a pair of decimal amounts for a cost sync: the old one and the new one.
 */
namespace Zaltavan.School.Staffs;

public class SyncCostResultDto
{
    public decimal OldAmount { get; set; }
    public decimal NewAmount { get; set; }
}
