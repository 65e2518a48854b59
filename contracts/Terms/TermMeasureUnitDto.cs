/*
 * Term measure unit as returned: its Guid Id and its name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Terms;

public class TermMeasureUnitDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
