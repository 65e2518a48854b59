/*
 * Excel export request: a download token string plus the list filter.
 */
namespace Zaltavan.School.Attachments;

public class AttachmentExcelDownloadDto
{
    public string DownloadToken { get; set; }
    public string FilterText { get; set; }
}
