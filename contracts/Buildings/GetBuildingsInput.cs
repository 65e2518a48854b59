/*
 * Building list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Buildings;

public class GetBuildingsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
