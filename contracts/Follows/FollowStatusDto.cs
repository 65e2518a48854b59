/*
 * Output form of a follow status: the inherited Guid Id plus Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Follows;

public class FollowStatusDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
