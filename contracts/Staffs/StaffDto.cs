/*
 * Staff entry as returned: its Guid Id from EntityDto, plus name, user id and job id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Staffs;

public class StaffDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid AppUserId { get; set; }
    public Guid JobId { get; set; }
}
