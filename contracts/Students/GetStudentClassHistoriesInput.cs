/*
 * Paged query for student class histories: a filter text on top of the skip and max-count paging
 * fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Students;

public class GetStudentClassHistoriesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
