/*
 * Output form of a building: the inherited Guid Id plus Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Buildings;

public class BuildingDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
