/*
 * Input for creating a class category, holding just its Name.
 */
namespace Zaltavan.School.Classes;

public class ClassCategoryCreateDto
{
    public string Name { get; set; }
}
