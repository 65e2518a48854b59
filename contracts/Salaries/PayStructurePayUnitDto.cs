/*
 * Output form of a structure-to-unit row: Guid id, both required link ids, amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class PayStructurePayUnitDto : EntityDto<Guid>
{
    public Guid PayStructureId { get; set; }
    public Guid PayUnitId { get; set; }
    public decimal Amount { get; set; }
}
