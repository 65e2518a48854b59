/*
 * Pay-item query: ABP paging fields from the base plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class GetPayItemsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
