/*
 * Input for creating a contact way, holding just its Name.
 */
namespace Zaltavan.School.Contacts;

public class ContactWayCreateDto
{
    public string Name { get; set; }
}
