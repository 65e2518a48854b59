/*
 * Names, by Guid, the stored file that a student import reads from.
 */
using System;

namespace Zaltavan.School.Students;

public class ImportFileInput
{
    public Guid FileId { get; set; }
}
