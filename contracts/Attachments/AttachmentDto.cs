/*
 * Output form of an attachment: Id, name, optional entity and file Guids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Attachments;

public class AttachmentDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid? EntityId { get; set; }
    public Guid? FileId { get; set; }
}
