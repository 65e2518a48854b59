/*
 * Pairs a contact person with the student its StudentId references.
 */
using Zaltavan.School.Students;

namespace Zaltavan.School.Contacts;

public class ContactPersonWithNavigationPropertiesDto
{
    public ContactPersonDto ContactPerson { get; set; }
    public StudentDto Student { get; set; }
}
