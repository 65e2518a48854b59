/*
 * Declares the leave change service: listing and fetch paired with the parent leave, plain fetch,
 * a Guid-keyed leave lookup matching LeaveId, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Approvals;

public interface ILeaveChangesAppService : IApplicationService
{
    Task<PagedResultDto<LeaveChangeWithNavigationPropertiesDto>> GetListAsync(GetLeaveChangesInput input);

    Task<LeaveChangeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<LeaveChangeDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetLeaveLookupAsync(LookupRequestDto input);

    Task<LeaveChangeDto> CreateAsync(LeaveChangeCreateDto input);

    Task<LeaveChangeDto> UpdateAsync(Guid id, LeaveChangeUpdateDto input);

    Task DeleteAsync(Guid id);
}
