/*
 * Follow-up way list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Follows;

public class GetFollowUpWaysInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
