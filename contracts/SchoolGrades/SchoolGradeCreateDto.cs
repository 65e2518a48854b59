/*
 * Creation input carrying only the name of a school grade.
 */
namespace Zaltavan.School.SchoolGrades;

public class SchoolGradeCreateDto
{
    public string Name { get; set; }
}
