/*
 * Class list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Classes;

public class GetClassesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
