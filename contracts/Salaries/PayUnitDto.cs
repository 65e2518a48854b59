/*
 * Output form of a pay unit: Guid id, name, nullable category id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class PayUnitDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid? PayUnitCategoryId { get; set; }
}
