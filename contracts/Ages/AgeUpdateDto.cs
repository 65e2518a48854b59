/*
 * Input for updating an age; UpdateAsync takes the Id separately.
 */
namespace Zaltavan.School.Ages;

public class AgeUpdateDto
{
    public string Name { get; set; }
}
