/*
 * Name of a new term measure unit; it is the only field.
 */
namespace Zaltavan.School.Terms;

public class TermMeasureUnitCreateDto
{
    public string Name { get; set; }
}
