/*
 * Forwards attachment operations on IAttachmentsAppService to a remote server over HTTP through
 * ClientProxyBase. Besides list, get, create, update and delete, it can fetch the attachment list
 * as a file stream and ask for a download token. Those two are separate calls here, and the proxy
 * holds no state that ties them together.
 */
using Zaltavan.School.Attachments;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Volo.Abp.Threading;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Attachments
{
    /// <summary>
    /// ReplaceServices makes this proxy the implementation that callers get for
    /// IAttachmentsAppService. The class can also be resolved directly by its own type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IAttachmentsAppService), typeof(AttachmentClientProxy))]
    public class AttachmentClientProxy : ClientProxyBase<IAttachmentsAppService>, IAttachmentsAppService
    {
        public virtual async Task<PagedResultDto<AttachmentDto>> GetListAsync(GetAttachmentsInput input)
        {
            return await RequestAsync<PagedResultDto<AttachmentDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetAttachmentsInput), input }
            });
        }

        public virtual async Task<AttachmentDto> GetAsync(Guid id)
        {
            return await RequestAsync<AttachmentDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<AttachmentDto> CreateAsync(AttachmentCreateDto input)
        {
            return await RequestAsync<AttachmentDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(AttachmentCreateDto), input }
            });
        }

        public virtual async Task<AttachmentDto> UpdateAsync(Guid id, AttachmentUpdateDto input)
        {
            return await RequestAsync<AttachmentDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(AttachmentUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// The return type is IRemoteStreamContent, so the response body comes back as stream
        /// content rather than being deserialized into a DTO.
        /// </summary>
        public virtual async Task<IRemoteStreamContent> GetListAsExcelFileAsync(AttachmentExcelDownloadDto input)
        {
            return await RequestAsync<IRemoteStreamContent>(nameof(GetListAsExcelFileAsync), new ClientProxyRequestTypeValue
            {
                { typeof(AttachmentExcelDownloadDto), input }
            });
        }

        /// <summary>
        /// No ClientProxyRequestTypeValue is passed, so the remote action is matched by method name
        /// with an empty parameter list.
        /// </summary>
        public virtual async Task<DownloadTokenResultDto> GetDownloadTokenAsync()
        {
            return await RequestAsync<DownloadTokenResultDto>(nameof(GetDownloadTokenAsync));
        }
    }
}
