/*
 * Input for updating a follow status; UpdateAsync passes the Id separately.
 */
namespace Zaltavan.School.Follows;

public class FollowStatusUpdateDto
{
    public string Name { get; set; }
}
