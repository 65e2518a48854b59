/*
 * Input for creating a contact person: name and student Guid.
 */
using System;

namespace Zaltavan.School.Contacts;

public class ContactPersonCreateDto
{
    public string Name { get; set; }
    public Guid StudentId { get; set; }
}
