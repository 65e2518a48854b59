/*
 * Output form of a comment: Id, content and optional follow Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Follows;

public class CommentDto : EntityDto<Guid>
{
    public string Content { get; set; }
    public Guid? FollowId { get; set; }
}
