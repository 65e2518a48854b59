/*
 * Output form of a class-staff link: Id, class and staff Guids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Classes;

public class ClassStaffDto : EntityDto<Guid>
{
    public Guid ClassId { get; set; }
    public Guid StaffId { get; set; }
}
