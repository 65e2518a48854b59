/*
 * Certificate creation input: a Guid id and a title string.
 */
using System;

namespace Zaltavan.School.Shared;

public class CreateCertificateInput
{
    public Guid Id { get; set; }
    public string Title { get; set; }
}
