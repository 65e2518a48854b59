/*
 * Pairs a room DTO with the building DTO it belongs to.
 */
using Zaltavan.School.Buildings;

namespace Zaltavan.School.Rooms;

public class RoomWithNavigationPropertiesDto
{
    public RoomDto Room { get; set; }
    public BuildingDto Building { get; set; }
}
