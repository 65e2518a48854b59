/*
 * Pairs a comment with the follow its nullable FollowId references.
 */
namespace Zaltavan.School.Follows;

public class CommentWithNavigationPropertiesDto
{
    public CommentDto Comment { get; set; }
    public FollowDto Follow { get; set; }
}
