/*
 * Declares the staff service contract. It provides lookups for staff, users and jobs, and paged
 * listing and navigation reads. Single and bulk deletes are offered, along with an Excel export as
 * stream content, a download-token call and bulk attachment creation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Zaltavan.School.Attachments;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Staffs;

public interface IStaffsAppService : IApplicationService
{
    Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<StaffWithNavigationPropertiesDto>> GetListAsync(GetStaffsInput input);

    Task<StaffWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<StaffDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetJobLookupAsync(LookupRequestDto input);

    Task<StaffDto> CreateAsync(StaffCreateDto input);

    Task<StaffDto> UpdateAsync(Guid id, StaffUpdateDto input);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Returns ABP's IRemoteStreamContent, a stream that the receiver reads and disposes.
    /// </summary>
    Task<IRemoteStreamContent> GetListAsExcelFileAsync(StaffExcelDownloadDto input);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();

    /// <summary>
    /// Deletes every staff member whose id is in the list.
    /// </summary>
    Task DeleteByIdsAsync(List<Guid> staffIds);

    /// <summary>
    /// Takes the list query input instead of ids, so the filter decides which staff are deleted.
    /// </summary>
    Task DeleteAllAsync(GetStaffsInput input);

    /// <summary>
    /// Creates attachments from one bulk input and returns their DTOs.
    /// </summary>
    Task<List<AttachmentDto>> CreateAttachmentsAsync(AttachmentCreateBulkDto input);
}
