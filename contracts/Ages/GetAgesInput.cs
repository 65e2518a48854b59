/*
 * Age list query: a text filter plus inherited page size and skip count.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Ages;

public class GetAgesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
