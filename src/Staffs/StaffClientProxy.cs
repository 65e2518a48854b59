/*
 * Implements IStaffsAppService as an HTTP client proxy. Each staff operation becomes a remote call
 * through ABP's ClientProxyBase.RequestAsync, which receives the method name and the arguments
 * keyed by type. Besides CRUD, the proxy forwards lookup queries for related staff, app-user and
 * job records, bulk and filter-based deletes, an Excel export returned as stream content, a
 * download-token request and bulk attachment creation. The base class resolves the remote action
 * and deserializes the result. The proxy keeps no state between calls.
 */
using Zaltavan.School.Shared;
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Zaltavan.School.Attachments;
using Zaltavan.School.Staffs;

namespace Zaltavan.School.Controllers.Staffs
{
    /// <summary>
    /// Replaces any existing registration, so injecting IStaffsAppService or StaffClientProxy gives
    /// this remote implementation.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IStaffsAppService), typeof(StaffClientProxy))]
    public class StaffClientProxy : ClientProxyBase<IStaffsAppService>, IStaffsAppService
    {
        /// <summary>
        /// The lookup methods share the LookupRequestDto key type and differ only by method name,
        /// so the name alone tells their remote actions apart.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStaffLookupAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(LookupRequestDto), input }
                });
        }

        public virtual async Task<PagedResultDto<StaffWithNavigationPropertiesDto>> GetListAsync(GetStaffsInput input)
        {
            // Returns staff with their navigation properties attached, unlike GetAsync, which
            // returns the plain StaffDto.
            return await RequestAsync<PagedResultDto<StaffWithNavigationPropertiesDto>>(nameof(GetListAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetStaffsInput), input }
                });
        }

        public virtual async Task<StaffWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<StaffWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<StaffDto> GetAsync(Guid id)
        {
            return await RequestAsync<StaffDto>(nameof(GetAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            // Uses the same request and result shapes as the staff lookup. Only the method name
            // sends it to the remote app-user lookup.
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(LookupRequestDto), input }
                });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetJobLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetJobLookupAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(LookupRequestDto), input }
                });
        }

        public virtual async Task<StaffDto> CreateAsync(StaffCreateDto input)
        {
            return await RequestAsync<StaffDto>(nameof(CreateAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(StaffCreateDto), input }
                });
        }

        public virtual async Task<StaffDto> UpdateAsync(Guid id, StaffUpdateDto input)
        {
            return await RequestAsync<StaffDto>(nameof(UpdateAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id },
                    { typeof(StaffUpdateDto), input }
                });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<IRemoteStreamContent> GetListAsExcelFileAsync(StaffExcelDownloadDto input)
        {
            // The result type is IRemoteStreamContent, so the export arrives as stream content
            // with no DTO to deserialize.
            return await RequestAsync<IRemoteStreamContent>(nameof(GetListAsExcelFileAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(StaffExcelDownloadDto), input }
                });
        }

        public virtual async Task<DownloadTokenResultDto> GetDownloadTokenAsync()
        {
            // An empty argument collection is still needed, and the method name by itself selects
            // the remote action.
            return await RequestAsync<DownloadTokenResultDto>(nameof(GetDownloadTokenAsync), 
                new ClientProxyRequestTypeValue
                {
                });
        }

        public virtual async Task DeleteByIdsAsync(List<Guid> staffIds)
        {
            // Sends the whole id list as one typed argument in a single request.
            await RequestAsync(nameof(DeleteByIdsAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(List<Guid>), staffIds }
                });
        }

        public virtual async Task DeleteAllAsync(GetStaffsInput input)
        {
            // Deletes by the GetStaffsInput filter rather than by ids. The filter goes unchanged
            // to the remote action.
            await RequestAsync(nameof(DeleteAllAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetStaffsInput), input }
                });
        }

        public virtual async Task<List<AttachmentDto>> CreateAttachmentsAsync(AttachmentCreateBulkDto input)
        {
            // One request carries every attachment in the bulk DTO and returns the list of created
            // attachments.
            return await RequestAsync<List<AttachmentDto>>(nameof(CreateAttachmentsAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(AttachmentCreateBulkDto), input }
                });
        }
    }
}
