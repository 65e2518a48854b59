/*
 * Stands in for IContactPersonAppService on the client by turning each method call into a remote
 * HTTP request through ClientProxyBase.RequestAsync. Every method supplies its own name and a
 * ClientProxyRequestTypeValue holding its arguments keyed by declared type. The base class
 * resolves the action, sends the request and converts the response into the awaited result type.
 * Besides paged and single-item reads and writes, it exposes an Excel export and a student lookup,
 * and it holds no state between calls.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Contacts;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Contacts
{
    /// <summary>
    /// ReplaceServices overrides any other IContactPersonAppService registration, so consumers
    /// resolving the interface receive this proxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IContactPersonAppService), typeof(ContactPersonClientProxy))]
    public class ContactPersonClientProxy : ClientProxyBase<IContactPersonAppService>, IContactPersonAppService
    {
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<ContactPersonWithNavigationPropertiesDto>> GetListAsync(GetContactPersonsInput input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<ContactPersonWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetContactPersonsInput), input }
            });
        }

        /// <summary>
        /// Takes the same filter type as GetListAsync but returns a FileDto, so the file comes back
        /// in the deserialized response rather than as a paged list.
        /// </summary>
        public virtual async Task<FileDto> GetListToExcelAsync(GetContactPersonsInput input)
        {
            return await RequestAsync<FileDto>(nameof(GetListToExcelAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetContactPersonsInput), input }
            });
        }

        public virtual async Task<ContactPersonWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ContactPersonWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ContactPersonDto> GetAsync(Guid id)
        {
            return await RequestAsync<ContactPersonDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// Returns student entries, not contact persons, as LookupDto&lt;Guid&gt; items, letting
        /// callers pick a student by id.
        /// </summary>
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<LookupDto<Guid>>>(nameof(GetStudentLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ContactPersonDto> CreateAsync(ContactPersonCreateDto input)
        {
            return await RequestAsync<ContactPersonDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ContactPersonCreateDto), input }
            });
        }

        public virtual async Task<ContactPersonDto> UpdateAsync(Guid id, ContactPersonUpdateDto input)
        {
            return await RequestAsync<ContactPersonDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ContactPersonUpdateDto), input }
            });
        }

        /// <summary>
        /// No result type is given, so the untyped RequestAsync is awaited only for completion.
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
