/*
 * Update input replacing a room's name and building link.
 */
using System;

namespace Zaltavan.School.Rooms;

public class RoomUpdateDto
{
    public string Name { get; set; }
    public Guid BuildingId { get; set; }
}
