/*
 * Paged query for students: a filter text on top of the skip and max-count paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Students;

public class GetStudentsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
