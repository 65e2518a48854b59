/*
 * Paged query for terms: a filter text on top of the skip and max-count fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Terms;

public class GetTermsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
