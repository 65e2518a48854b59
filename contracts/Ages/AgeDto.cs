/*
 * Output form of an age: the inherited Guid Id plus Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Ages;

public class AgeDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
