/*
 * Update input replacing a pay structure's name.
 */
namespace Zaltavan.School.Salaries;

public class PayStructureUpdateDto
{
    public string Name { get; set; }
}
