/*
 * Input for creating a bunk: name, room Guid and user Guid.
 */
using System;

namespace Zaltavan.School.Bunks;

public class BunkCreateDto
{
    public string Name { get; set; }
    public Guid RoomId { get; set; }
    public Guid AppUserId { get; set; }
}
