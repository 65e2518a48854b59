/*
 * Pairs an approval record with the approver its ApproverId points to.
 */
namespace Zaltavan.School.Approvals;

public class ApprovalRecordWithNavigationPropertiesDto
{
    public ApprovalRecordDto ApprovalRecord { get; set; }
    public ApproverDto Approver { get; set; }
}
