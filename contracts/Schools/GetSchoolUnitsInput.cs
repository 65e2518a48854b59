/*
 * School-unit query: ABP paging fields from the base plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Schools;

public class GetSchoolUnitsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
