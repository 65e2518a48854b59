/*
 * Update input for a bunk, with the same three fields as creation.
 */
using System;

namespace Zaltavan.School.Bunks;

public class BunkUpdateDto
{
    public string Name { get; set; }
    public Guid RoomId { get; set; }
    public Guid AppUserId { get; set; }
}
