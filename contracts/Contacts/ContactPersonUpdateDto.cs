/*
 * Update input for a contact person, with the same fields as creation.
 */
using System;

namespace Zaltavan.School.Contacts;

public class ContactPersonUpdateDto
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
}
