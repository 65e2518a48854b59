/*
 * Declares the bunk service: listing and fetch with room and user attached, plain fetch,
 * Guid-keyed room and user lookups matching RoomId and AppUserId, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Bunks;

public interface IBunksAppService : IApplicationService
{
    Task<PagedResultDto<BunkWithNavigationPropertiesDto>> GetListAsync(GetBunksInput input);

    Task<BunkWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<BunkDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetRoomLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<BunkDto> CreateAsync(BunkCreateDto input);

    Task<BunkDto> UpdateAsync(Guid id, BunkUpdateDto input);

    Task DeleteAsync(Guid id);
}
