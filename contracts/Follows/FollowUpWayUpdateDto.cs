/*
 * Input for updating a follow-up way; UpdateAsync passes the Id separately.
 */
namespace Zaltavan.School.Follows;

public class FollowUpWayUpdateDto
{
    public string Name { get; set; }
}
