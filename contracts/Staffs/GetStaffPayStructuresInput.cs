/*
 * Staff pay-structure query: ABP paging fields plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Staffs;

public class GetStaffPayStructuresInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
