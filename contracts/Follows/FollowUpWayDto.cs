/*
 * Output form of a follow-up way: the inherited Guid Id plus Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Follows;

public class FollowUpWayDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
