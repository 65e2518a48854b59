/*
 * Grade list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Grades;

public class GetGradesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
