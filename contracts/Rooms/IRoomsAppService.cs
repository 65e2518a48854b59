/*
 * Declares the room service contract. It offers paged listing with each room's building attached,
 * a file export of the same query, and plain or navigation reads. A building lookup and create,
 * update and delete complete it.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Rooms;

public interface IRoomsAppService : IApplicationService
{
    Task<PagedResultDto<RoomWithNavigationPropertiesDto>> GetListAsync(GetRoomsInput input);

    Task<FileDto> GetListToExcelAsync(GetRoomsInput input);

    Task<RoomWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<RoomDto> GetAsync(Guid id);

    /// <summary>
    /// Building keys are non-nullable because BuildingId is required on rooms.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetBuildingLookupAsync(LookupRequestDto input);

    Task<RoomDto> CreateAsync(RoomCreateDto input);

    Task<RoomDto> UpdateAsync(Guid id, RoomUpdateDto input);

    Task DeleteAsync(Guid id);
}
