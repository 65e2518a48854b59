/*
 * Input for creating a comment: content and an optional follow Guid.
 */
using System;

namespace Zaltavan.School.Follows;

public class CommentCreateDto
{
    public string Content { get; set; }
    public Guid? FollowId { get; set; }
}
