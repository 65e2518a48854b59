/*
 * Declares the follow service: listing and fetch with all four related records attached, plain
 * fetch, one Guid-keyed lookup per reference (follow-up way, status, student, user), create,
 * update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Follows;

public interface IFollowAppService : IApplicationService
{
    Task<PagedResultDto<FollowWithNavigationPropertiesDto>> GetListAsync(GetFollowsInput input);

    Task<FollowWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<FollowDto> GetAsync(Guid id);

    /// <summary>
    /// Each of the four lookups takes a LookupRequestDto and serves one Guid field of
    /// FollowCreateDto.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetFollowUpWayLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetFollowStatusLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<FollowDto> CreateAsync(FollowCreateDto input);

    Task<FollowDto> UpdateAsync(Guid id, FollowUpdateDto input);

    Task DeleteAsync(Guid id);
}
