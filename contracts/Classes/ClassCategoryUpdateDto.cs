/*
 * Input for updating a class category; UpdateAsync passes the Id separately.
 */
namespace Zaltavan.School.Classes;

public class ClassCategoryUpdateDto
{
    public string Name { get; set; }
}
