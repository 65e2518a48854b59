/*
 * Contact person list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Contacts;

public class GetContactPersonsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
