/*
 * Pay-unit-category query: ABP paging fields plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class GetPayUnitCategoriesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
