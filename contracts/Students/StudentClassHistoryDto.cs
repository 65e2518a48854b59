/*
 * Class history entry as returned: its Guid Id plus the student and class ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Students;

public class StudentClassHistoryDto : EntityDto<Guid>
{
    public Guid StudentId { get; set; }
    public Guid ClassId { get; set; }
}
