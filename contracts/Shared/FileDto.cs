/*
 * Describes a generated file by name, type and a retrieval token.
 */
namespace Zaltavan.School.Shared;

public class FileDto
{
    public string FileName { get; set; }
    public string FileType { get; set; }
    public string FileToken { get; set; }
}
