/*
 * Request for a staff Excel download: a download token and a filter text.
 */
namespace Zaltavan.School.Staffs;

public class StaffExcelDownloadDto
{
    public string DownloadToken { get; set; }
    public string FilterText { get; set; }
}
