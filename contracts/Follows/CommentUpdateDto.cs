/*
 * Update input for a comment, with the same fields as creation.
 */
using System;

namespace Zaltavan.School.Follows;

public class CommentUpdateDto
{
    public string Content { get; set; }
    public Guid? FollowId { get; set; }
}
