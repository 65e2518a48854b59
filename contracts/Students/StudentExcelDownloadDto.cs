/*
 * Holds the download token sent when fetching a student Excel file.
 */
namespace Zaltavan.School.Students;

public class StudentExcelDownloadDto
{
    public string DownloadToken { get; set; }
}
