/*
 * A file held in memory: its name, its type string and its full byte content.
 */
namespace Zaltavan.School.Storage;

public class FileDownloadDto
{
    public string FileName { get; set; }
    public string FileType { get; set; }
    public byte[] Content { get; set; }
}
