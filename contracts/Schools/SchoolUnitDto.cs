/*
 * Output form of a school unit: its Guid id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Schools;

public class SchoolUnitDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
