/*
 * Update input replacing a school grade's name.
 */
namespace Zaltavan.School.SchoolGrades;

public class SchoolGradeUpdateDto
{
    public string Name { get; set; }
}
