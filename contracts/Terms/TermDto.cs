/*
 * Term as returned: its Guid Id, its name, and a measure unit id that may be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Terms;

public class TermDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid? TermMeasureUnitId { get; set; }
}
