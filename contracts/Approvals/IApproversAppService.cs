/*
 * Declares the approver service: listing and fetch with the linked identity user attached, plain
 * fetch, a paged Guid-keyed user lookup matching AppUserId, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Approvals;

public interface IApproversAppService : IApplicationService
{
    Task<PagedResultDto<ApproverWithNavigationPropertiesDto>> GetListAsync(GetApproversInput input);

    Task<ApproverWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ApproverDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<ApproverDto> CreateAsync(ApproverCreateDto input);

    Task<ApproverDto> UpdateAsync(Guid id, ApproverUpdateDto input);

    Task DeleteAsync(Guid id);
}
