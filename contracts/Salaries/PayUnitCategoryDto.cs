/*
 * Output form of a pay-unit category: Guid id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class PayUnitCategoryDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
