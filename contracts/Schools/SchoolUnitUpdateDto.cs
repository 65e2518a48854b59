/*
 * Update input replacing a school unit's name.
 */
namespace Zaltavan.School.Schools;

public class SchoolUnitUpdateDto
{
    public string Name { get; set; }
}
