/*
 * Output form of a room: Guid id, name and building id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Rooms;

public class RoomDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid BuildingId { get; set; }
}
