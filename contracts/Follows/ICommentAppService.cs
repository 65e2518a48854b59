/*
 * Declares the comment service: listing and fetch with the follow attached, plain fetch, a follow
 * lookup, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Follows;

public interface ICommentAppService : IApplicationService
{
    Task<PagedResultDto<CommentWithNavigationPropertiesDto>> GetListAsync(GetCommentsInput input);

    Task<CommentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<CommentDto> GetAsync(Guid id);

    /// <summary>
    /// Its keys are Guid? rather than Guid, which matches the nullable FollowId.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid?>>> GetFollowLookupAsync(LookupRequestDto input);

    Task<CommentDto> CreateAsync(CommentCreateDto input);

    Task<CommentDto> UpdateAsync(Guid id, CommentUpdateDto input);

    Task DeleteAsync(Guid id);
}
