/*
 * Wraps a single string token returned to the caller.
 */
namespace Zaltavan.School.Shared;

public class DownloadTokenResultDto
{
    public string Token { get; set; }
}
