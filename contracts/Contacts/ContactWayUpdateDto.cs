/*
 * Input for updating a contact way; UpdateAsync passes the Id separately.
 */
namespace Zaltavan.School.Contacts;

public class ContactWayUpdateDto
{
    public string Name { get; set; }
}
