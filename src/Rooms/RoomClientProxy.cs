/*
 * Implements IRoomsAppService by forwarding each room operation over HTTP through ClientProxyBase.
 * Each method supplies its own name and its arguments keyed by declared type. RequestAsync uses
 * these to locate the remote action, issue the request and return the deserialized result. The
 * methods share no state and need no particular call order.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Rooms;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Text.Json;
using Volo.Abp.Application.Services;
using Volo.Abp;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Rooms
{
    /// <summary>
    /// With ReplaceServices, this proxy supersedes any prior IRoomsAppService registration, and
    /// ExposeServices makes it resolvable by its own type too.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IRoomsAppService), typeof(RoomClientProxy))]
    public class RoomClientProxy : ClientProxyBase<IRoomsAppService>, IRoomsAppService
    {
        public virtual async Task<PagedResultDto<RoomWithNavigationPropertiesDto>> GetListAsync(GetRoomsInput input)
        {
            return await RequestAsync<PagedResultDto<RoomWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetRoomsInput), input }
            });
        }

        /// <summary>
        /// Takes the same GetRoomsInput as GetListAsync, but the distinct action name routes the
        /// call to the export action, and the reply is deserialized as a FileDto.
        /// </summary>
        public virtual async Task<FileDto> GetListToExcelAsync(GetRoomsInput input)
        {
            return await RequestAsync<FileDto>(nameof(GetListToExcelAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetRoomsInput), input }
            });
        }

        public virtual async Task<RoomWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<RoomWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<RoomDto> GetAsync(Guid id)
        {
            return await RequestAsync<RoomDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// Lookup requests use LookupRequestDto. The method name must stay aligned with the remote
        /// building lookup action.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetBuildingLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetBuildingLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<RoomDto> CreateAsync(RoomCreateDto input)
        {
            return await RequestAsync<RoomDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(RoomCreateDto), input }
            });
        }

        public virtual async Task<RoomDto> UpdateAsync(Guid id, RoomUpdateDto input)
        {
            // The id and update DTO are sent as two typed entries in parameter order to match the
            // remote update signature.
            return await RequestAsync<RoomDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(RoomUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // No reply body is expected, so the generic overload is not used.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
