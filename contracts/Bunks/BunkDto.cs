/*
 * Output form of a bunk: Id, name, room Guid and user Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Bunks;

public class BunkDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid RoomId { get; set; }
    public Guid AppUserId { get; set; }
}
