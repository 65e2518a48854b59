/*
 * Room query: ABP paging fields from the base plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Rooms;

public class GetRoomsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
