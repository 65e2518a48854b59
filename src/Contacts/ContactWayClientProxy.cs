/*
 * Implements IContactWayAppService as a remote proxy. Each call is handed to
 * ClientProxyBase.RequestAsync with its method name and its arguments keyed by type, and the base
 * class performs the HTTP request and returns the deserialized DTO. The proxy holds no state.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Contacts;

namespace Zaltavan.School.Controllers.Contacts
{
    /// <summary>
    /// With ReplaceServices and ExposeServices, this class becomes the IContactWayAppService that
    /// injection hands out, and it can also be resolved by its own type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IContactWayAppService), typeof(ContactWayClientProxy))]
    public class ContactWayClientProxy : ClientProxyBase<IContactWayAppService>, IContactWayAppService
    {
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<ContactWayDto>> GetListAsync(GetContactWaysInput input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<ContactWayDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetContactWaysInput), input }
            });
        }

        public virtual async Task<ContactWayDto> GetAsync(Guid id)
        {
            return await RequestAsync<ContactWayDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ContactWayDto> CreateAsync(ContactWayCreateDto input)
        {
            return await RequestAsync<ContactWayDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ContactWayCreateDto), input }
            });
        }

        public virtual async Task<ContactWayDto> UpdateAsync(Guid id, ContactWayUpdateDto input)
        {
            // The Guid entry identifies the contact way and the ContactWayUpdateDto entry carries
            // the new values. The type keys must match the UpdateAsync parameter types for the
            // base class to bind them.
            return await RequestAsync<ContactWayDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ContactWayUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
