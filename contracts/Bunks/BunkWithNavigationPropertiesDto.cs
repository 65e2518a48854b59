/*
 * Bundles a bunk with the room and identity user its Guids reference.
 */
using Volo.Abp.Identity;
using Zaltavan.School.Rooms;

namespace Zaltavan.School.Bunks;

public class BunkWithNavigationPropertiesDto
{
    public BunkDto Bunk { get; set; }
    public RoomDto Room { get; set; }
    public IdentityUserDto AppUser { get; set; }
}
