/*
 * Names by Guid the item whose certificate GetCertificateAsync fetches.
 */
using System;

namespace Zaltavan.School.Approvals;

public class GetCertificateInput
{
    public Guid Id { get; set; }
}
