/*
 * Output form of a contact person: Id, name and student Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Contacts;

public class ContactPersonDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
}
