/*
 * Declares the follow-up way service: paged filtered listing, fetch by Guid, create, update and
 * delete, returning FollowUpWayDto wherever a value comes back.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Follows;

public interface IFollowUpWayAppService : IApplicationService
{
    Task<PagedResultDto<FollowUpWayDto>> GetListAsync(GetFollowUpWaysInput input);

    Task<FollowUpWayDto> GetAsync(Guid id);

    Task<FollowUpWayDto> CreateAsync(FollowUpWayCreateDto input);

    Task<FollowUpWayDto> UpdateAsync(Guid id, FollowUpWayUpdateDto input);

    Task DeleteAsync(Guid id);
}
