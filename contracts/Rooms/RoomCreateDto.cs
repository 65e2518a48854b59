/*
 * Room creation input: name and the required Guid of its building.
 */
using System;

namespace Zaltavan.School.Rooms;

public class RoomCreateDto
{
    public string Name { get; set; }
    public Guid BuildingId { get; set; }
}
