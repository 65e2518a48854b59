/*
 * Input for creating a follow-up way, holding just its Name.
 */
namespace Zaltavan.School.Follows;

public class FollowUpWayCreateDto
{
    public string Name { get; set; }
}
