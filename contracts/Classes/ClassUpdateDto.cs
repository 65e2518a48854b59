/*
 * Update input for a class: name and class category Guid.
 */
using System;

namespace Zaltavan.School.Classes;

public class ClassUpdateDto
{
    public string Name { get; set; }
    public Guid ClassCategoryId { get; set; }
}
