/*
 * Declares the approval record service: paged listing and single fetch, each returning the record
 * with its approver, a plain fetch, a paged approver lookup, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Approvals;

public interface IApprovalRecordsAppService : IApplicationService
{
    Task<PagedResultDto<ApprovalRecordWithNavigationPropertiesDto>> GetListAsync(GetApprovalRecordsInput input);

    Task<ApprovalRecordWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ApprovalRecordDto> GetAsync(Guid id);

    /// <summary>
    /// Takes a LookupRequestDto and returns Guid-keyed entries, matching the Guid type of
    /// ApproverId.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetApproverLookupAsync(LookupRequestDto input);

    Task<ApprovalRecordDto> CreateAsync(ApprovalRecordCreateDto input);

    Task<ApprovalRecordDto> UpdateAsync(Guid id, ApprovalRecordUpdateDto input);

    Task DeleteAsync(Guid id);
}
