/*
 * Creation input carrying only the name of a pay structure.
 */
namespace Zaltavan.School.Salaries;

public class PayStructureCreateDto
{
    public string Name { get; set; }
}
