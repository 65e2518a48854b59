/*
 * Attachment create input: a name and two optional Guids.
 */
using System;

namespace Zaltavan.School.Attachments;

public class AttachmentCreateDto
{
    public string Name { get; set; }
    public Guid? EntityId { get; set; }
    public Guid? FileId { get; set; }
}
