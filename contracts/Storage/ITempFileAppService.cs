/*
 * Fetches the file that a FileDto describes in one of two forms: either as a byte array inside a
 * FileDownloadDto, or as a RemoteStreamContent stream.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Storage;

public interface ITempFileAppService : IApplicationService
{
    Task<FileDownloadDto> GetFileWithBytesAsync(FileDto file);

    Task<RemoteStreamContent> GetFileWithStreamAsync(FileDto file);
}
