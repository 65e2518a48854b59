/*
 * Pay-structure-unit query: ABP paging fields plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class GetPayStructurePayUnitsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
