/*
 * Class-staff list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Classes;

public class GetClassStaffsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
