/*
 * Carries the Guid of the student whose certificates are requested.
 */
using System;

namespace Zaltavan.School.Students;

public class GetStudentCertificatesInput
{
    public Guid StudentId { get; set; }
}
