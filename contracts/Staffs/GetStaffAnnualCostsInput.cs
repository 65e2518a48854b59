/*
 * Annual-cost query: ABP paging fields from the base plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Staffs;

public class GetStaffAnnualCostsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
