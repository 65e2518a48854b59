/*
 * Attachment update input, with the same fields as creation.
 */
using System;

namespace Zaltavan.School.Attachments;

public class AttachmentUpdateDto
{
    public string Name { get; set; }
    public Guid? EntityId { get; set; }
    public Guid? FileId { get; set; }
}
