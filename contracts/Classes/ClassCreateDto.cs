/*
 * Input for creating a class: name and class category Guid.
 */
using System;

namespace Zaltavan.School.Classes;

public class ClassCreateDto
{
    public string Name { get; set; }
    public Guid ClassCategoryId { get; set; }
}
