/*
 * Output form of a contact way: the inherited Guid Id plus Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Contacts;

public class ContactWayDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
