/*
 * Output form of an annual cost: Guid id, staff id, fiscal-year id and amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Staffs;

public class StaffAnnualCostDto : EntityDto<Guid>
{
    public Guid StaffId { get; set; }
    public Guid FiscalYearId { get; set; }
    public decimal Amount { get; set; }
}
