/*
 * Follow list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Follows;

public class GetFollowsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
