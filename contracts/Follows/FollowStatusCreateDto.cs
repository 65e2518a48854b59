/*
 * Input for creating a follow status, holding just its Name.
 */
namespace Zaltavan.School.Follows;

public class FollowStatusCreateDto
{
    public string Name { get; set; }
}
