/*
 * Output form of a class category: the inherited Guid Id plus Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.Classes;

public class ClassCategoryDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
