/*
 * Paged query for term measure units, with a filter text.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Terms;

public class GetTermMeasureUnitsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
