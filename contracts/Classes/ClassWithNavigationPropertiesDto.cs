/*
 * Pairs a class with the category its ClassCategoryId references.
 */
namespace Zaltavan.School.Classes;

public class ClassWithNavigationPropertiesDto
{
    public ClassDto Class { get; set; }
    public ClassCategoryDto ClassCategory { get; set; }
}
