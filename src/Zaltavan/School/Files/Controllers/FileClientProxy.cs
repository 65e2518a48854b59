/*
 * Client proxy for ITempFileAppService that fetches a described file from the remote service in
 * one of two forms. The file's content comes back either inside a FileDownloadDto or as a
 * RemoteStreamContent.
 */
using Zaltavan.School.Shared;
using System;
using Zaltavan.School.Storage;
using Volo.Abp.Content;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;

namespace Zaltavan.School.Files.Controllers
{
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ITempFileAppService), typeof(FileClientProxy))]
    public class FileClientProxy : ClientProxyBase<ITempFileAppService>, ITempFileAppService
    {
        public virtual async Task<FileDownloadDto> GetFileWithBytesAsync(FileDto file)
        {
            return await RequestAsync<FileDownloadDto>(nameof(GetFileWithBytesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(FileDto), file }
            });
        }

        /// <summary>
        /// Asking for RemoteStreamContent makes the base class hand back the response as a stream
        /// instead of deserializing it into a DTO.
        /// </summary>
        public virtual async Task<RemoteStreamContent> GetFileWithStreamAsync(FileDto file)
        {
            return await RequestAsync<RemoteStreamContent>(nameof(GetFileWithStreamAsync), new ClientProxyRequestTypeValue
            {
                { typeof(FileDto), file }
            });
        }
    }
}
