/*
 * Leave list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Approvals;

public class GetLeavesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
