/*
 * Creation input carrying only the name of a school unit.
 */
namespace Zaltavan.School.Schools;

public class SchoolUnitCreateDto
{
    public string Name { get; set; }
}
