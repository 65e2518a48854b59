/*
 * Output form of a class: Id, name and category Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Classes;

public class ClassDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public Guid ClassCategoryId { get; set; }
}
