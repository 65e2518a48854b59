/*
 * A tag name together with the entity type string it belongs to.
 */
namespace Zaltavan.School.Tags;

public class EntityTypeTagDto
{
    public string EntityType { get; set; }
    public string Name { get; set; }
}
