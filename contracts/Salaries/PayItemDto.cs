/*
 * Output form of a pay item: Guid id, salary id, pay-unit id, amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class PayItemDto : EntityDto<Guid>
{
    public Guid SalaryId { get; set; }
    public Guid PayUnitId { get; set; }
    public decimal Amount { get; set; }
}
