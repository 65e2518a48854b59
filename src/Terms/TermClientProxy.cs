/*
 * HTTP client implementation of ITermAppService that relays every call to the remote term service
 * through the inherited RequestAsync. Besides create, update, delete and plain reads, it offers
 * reads that return terms together with their navigation properties. It also offers a paged lookup
 * of measure units for choosing one on a term.
 */
using System;
using Zaltavan.School.Terms;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Terms
{
    /// <summary>
    /// Because of ReplaceServices, resolving ITermAppService yields this proxy instead of any
    /// earlier registration.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ITermAppService), typeof(TermClientProxy))]
    public class TermClientProxy : ClientProxyBase<ITermAppService>, ITermAppService
    {
        /// <summary>
        /// The list is returned as TermWithNavigationPropertiesDto items, so each entry carries
        /// related data, not just the bare TermDto.
        /// </summary>
        public virtual async Task<PagedResultDto<TermWithNavigationPropertiesDto>> GetListAsync(GetTermsInput input)
        {
            return await RequestAsync<PagedResultDto<TermWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetTermsInput), input }
            });
        }

        /// <summary>
        /// Returns the richer navigation-property shape for one id. GetAsync below returns only the
        /// plain TermDto for the same id.
        /// </summary>
        public virtual async Task<TermWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<TermWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<TermDto> GetAsync(Guid id)
        {
            return await RequestAsync<TermDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// Each lookup item uses a nullable Guid key, so an entry may carry no id. Paging and
        /// filtering are whatever the LookupRequestDto holds.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid?>>> GetTermMeasureUnitLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid?>>>(nameof(GetTermMeasureUnitLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<TermDto> CreateAsync(TermCreateDto input)
        {
            return await RequestAsync<TermDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(TermCreateDto), input }
            });
        }

        public virtual async Task<TermDto> UpdateAsync(Guid id, TermUpdateDto input)
        {
            // The id and the update DTO are passed in signature order. RequestAsync relies on the
            // name plus these parameter types to select the action.
            return await RequestAsync<TermDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(TermUpdateDto), input }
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
