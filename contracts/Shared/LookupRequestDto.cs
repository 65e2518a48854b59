/*
 * Lookup request: ABP paging fields from the base plus a Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Shared;

public class LookupRequestDto : PagedResultRequestDto
{
    public string Filter { get; set; }
}
