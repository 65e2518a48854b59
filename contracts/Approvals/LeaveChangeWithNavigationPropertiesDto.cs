/*
 * Pairs a leave change with the leave its LeaveId points to.
 */
namespace Zaltavan.School.Approvals;

public class LeaveChangeWithNavigationPropertiesDto
{
    public LeaveChangeDto LeaveChange { get; set; }
    public LeaveDto Leave { get; set; }
}
