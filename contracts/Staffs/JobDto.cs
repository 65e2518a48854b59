/*
 * Output form of a job: its Guid id and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Staffs;

public class JobDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
