/*
 * Input for updating a building; UpdateAsync passes the Id separately.
 */
namespace Zaltavan.School.Buildings;

public class BuildingUpdateDto
{
    public string Name { get; set; }
}
