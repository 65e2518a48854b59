/*
 * Declares the follow status service: paged filtered listing, fetch by Guid, create, update and
 * delete, returning FollowStatusDto wherever a value comes back.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Follows;

public interface IFollowStatusAppService : IApplicationService
{
    Task<PagedResultDto<FollowStatusDto>> GetListAsync(GetFollowStatusesInput input);

    Task<FollowStatusDto> GetAsync(Guid id);

    Task<FollowStatusDto> CreateAsync(FollowStatusCreateDto input);

    Task<FollowStatusDto> UpdateAsync(Guid id, FollowStatusUpdateDto input);

    Task DeleteAsync(Guid id);
}
