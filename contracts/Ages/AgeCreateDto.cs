/*
 * Input for creating an age record, holding just its Name.
 */
namespace Zaltavan.School.Ages;

public class AgeCreateDto
{
    public string Name { get; set; }
}
