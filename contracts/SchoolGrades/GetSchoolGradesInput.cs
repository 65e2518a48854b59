/*
 * School-grade query: ABP paging fields from the base plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.SchoolGrades;

public class GetSchoolGradesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
