/*
 * Staff pay structure link as returned: its Guid Id, the staff and pay structure ids, and the
 * decimal amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Staffs;

public class StaffPayStructureDto : EntityDto<Guid>
{
    public Guid StaffId { get; set; }
    public Guid PayStructureId { get; set; }
    public decimal Amount { get; set; }
}
