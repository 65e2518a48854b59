/*
 * Input for creating a building, holding just its Name.
 */
namespace Zaltavan.School.Buildings;

public class BuildingCreateDto
{
    public string Name { get; set; }
}
