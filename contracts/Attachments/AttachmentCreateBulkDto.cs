/*
 * Several attachment inputs plus one shared, non-nullable EntityId.
 */
using System;
using System.Collections.Generic;

namespace Zaltavan.School.Attachments;

public class AttachmentCreateBulkDto
{
    public Guid EntityId { get; set; }
    public List<AttachmentCreateDto> Attachments { get; set; }
}
