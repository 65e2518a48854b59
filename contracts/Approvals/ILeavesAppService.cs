/*
 * Declares the leave service: listing and fetch with the linked user, plain fetch, a per-student
 * active-leave query, a user lookup, single and bulk create, update, delete, extension and
 * report-back.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Approvals;

public interface ILeavesAppService : IApplicationService
{
    Task<PagedResultDto<LeaveWithNavigationPropertiesDto>> GetListAsync(GetLeavesInput input);

    Task<LeaveWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<LeaveDto> GetAsync(Guid id);

    Task<LeaveDto> GetStudentActiveLeaveAsync(Guid studentId);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<LeaveDto> CreateAsync(LeaveCreateDto input);

    /// <summary>
    /// Returns an int rather than DTOs; its input holds a list of StudentIds.
    /// </summary>
    Task<int> BulkCreateAsync(LeaveBulkCreateDto input);

    Task<LeaveDto> UpdateAsync(Guid id, LeaveUpdateDto input);

    Task DeleteAsync(Guid id);

    Task<LeaveDto> ExtendAsync(Guid id, LeaveUpdateDto input);

    Task ReportBackAfterLeaveAsync(Guid id);
}
