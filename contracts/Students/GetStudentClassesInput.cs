/*
 * Paged query for student classes: a filter text on top of the skip and max-count paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Students;

public class GetStudentClassesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
