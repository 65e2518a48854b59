/*
 * Sends school-unit list, read, create, update and delete calls to a remote HTTP API by
 * implementing ISchoolUnitAppService on top of ABP's ClientProxyBase. Each method sends its name
 * and its parameters, keyed by type, to RequestAsync. RequestAsync finds the matching remote
 * action and deserializes the response into the return type. The proxy holds no state, so each
 * call stands on its own.
 */
using Zaltavan.School.Schools;
using Volo.Abp.Application.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;

namespace Zaltavan.School.Controllers.Schools
{
    /// <summary>
    /// Registered under both the interface and the concrete type, replacing any earlier binding, so
    /// either one resolves to this remote proxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ISchoolUnitAppService), typeof(SchoolUnitClientProxy))]
    public class SchoolUnitClientProxy : ClientProxyBase<ISchoolUnitAppService>, ISchoolUnitAppService
    {
        public virtual async Task<PagedResultDto<SchoolUnitDto>> GetListAsync(GetSchoolUnitsInput input)
        {
            return await RequestAsync<PagedResultDto<SchoolUnitDto>>(nameof(GetListAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetSchoolUnitsInput), input }
                });
        }

        /// <summary>
        /// A single Guid entry is enough to pick the remote action, because the method name
        /// together with the key type sets the signature that is looked up.
        /// </summary>
        public virtual async Task<SchoolUnitDto> GetAsync(Guid id)
        {
            return await RequestAsync<SchoolUnitDto>(nameof(GetAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<SchoolUnitDto> CreateAsync(SchoolUnitCreateDto input)
        {
            return await RequestAsync<SchoolUnitDto>(nameof(CreateAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(SchoolUnitCreateDto), input }
                });
        }

        /// <summary>
        /// Entry order follows the interface parameters, id and then body. If the keys or their
        /// order change, the lookup no longer matches the remote action.
        /// </summary>
        public virtual async Task<SchoolUnitDto> UpdateAsync(Guid id, SchoolUnitUpdateDto input)
        {
            return await RequestAsync<SchoolUnitDto>(nameof(UpdateAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id },
                    { typeof(SchoolUnitUpdateDto), input }
                });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // The non-generic RequestAsync is used because the remote action returns no body, so
            // nothing is deserialized.
            await RequestAsync(nameof(DeleteAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }
    }
}
