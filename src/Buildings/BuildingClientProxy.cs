/*
 * Gives the client a remote implementation of IBuildingsAppService. Each method packs its
 * arguments into a ClientProxyRequestTypeValue and lets ClientProxyBase send them to the matching
 * building endpoint. It offers only list, get, create, update and delete, with no lookup or
 * navigation-property reads.
 */
using Zaltavan.School.Buildings;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Volo.Abp.Threading;

namespace Zaltavan.School.Controllers.Buildings
{
    /// <summary>
    /// Registration replaces any other IBuildingsAppService, so injected consumers call the server
    /// through this class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IBuildingsAppService), typeof(BuildingClientProxy))]
    public class BuildingClientProxy : ClientProxyBase<IBuildingsAppService>, IBuildingsAppService
    {
        /// <summary>
        /// Filter and paging values travel inside GetBuildingsInput. The result carries one page of
        /// buildings plus the total count from the server.
        /// </summary>
        public virtual async Task<PagedResultDto<BuildingDto>> GetListAsync(GetBuildingsInput input)
        {
            return await RequestAsync<PagedResultDto<BuildingDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetBuildingsInput), input }
            });
        }

        public virtual async Task<BuildingDto> GetAsync(Guid id)
        {
            return await RequestAsync<BuildingDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<BuildingDto> CreateAsync(BuildingCreateDto input)
        {
            return await RequestAsync<BuildingDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(BuildingCreateDto), input }
            });
        }

        /// <summary>
        /// Entries follow the parameter order, id then DTO, because that order is part of the key
        /// used to find the remote action.
        /// </summary>
        public virtual async Task<BuildingDto> UpdateAsync(Guid id, BuildingUpdateDto input)
        {
            return await RequestAsync<BuildingDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(BuildingUpdateDto), input }
            });
        }

        /// <summary>
        /// Only the id is sent, and no result body is read back.
        /// </summary>
        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
