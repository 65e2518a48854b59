/*
 * Output form of a salary: Guid id, name, amount, and required staff and pay-structure ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Salaries;

public class SalaryDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid StaffId { get; set; }
    public Guid PayStructureId { get; set; }
    public decimal Amount { get; set; }
}
