/*
 * New name for an existing term measure unit.
 */
namespace Zaltavan.School.Terms;

public class TermMeasureUnitUpdateDto
{
    public string Name { get; set; }
}
