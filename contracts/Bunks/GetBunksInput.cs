/*
 * Bunk list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Bunks;

public class GetBunksInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
