/*
 * Attachment list query: a text filter plus inherited paging fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Attachments;

public class GetAttachmentsInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
