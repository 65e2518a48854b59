/*
 * Forwards each IPayItemAppService call to a remote HTTP API instead of running it in-process.
 * Each method hands RequestAsync from ClientProxyBase two things: its own method name and its
 * arguments keyed by parameter type. RequestAsync finds the matching remote action, sends the
 * request and reads the reply into the declared return type. The proxy keeps no state of its own,
 * so the methods can be called in any order.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp;
using Zaltavan.School.Salaries;
using Zaltavan.School.Shared;

// ReSharper disable once CheckNamespace
namespace Zaltavan.School.Controllers.Salaries
{
    /// <summary>
    /// ReplaceServices lets this proxy take the place of any other registered IPayItemAppService,
    /// and ExposeServices makes it resolvable both by that interface and by its own class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IPayItemAppService), typeof(PayItemClientProxy))]
    public class PayItemClientProxy : ClientProxyBase<IPayItemAppService>, IPayItemAppService
    {
        public virtual async Task<PagedResultDto<PayItemWithNavigationPropertiesDto>> GetListAsync(GetPayItemsInput input)
        {
            // The remote action is picked by the method name plus the argument types in order, so
            // nameof keeps the name in step with the interface and the type keys must match its
            // signature.
            return await RequestAsync<PagedResultDto<PayItemWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetPayItemsInput), input }
            });
        }

        public virtual async Task<PayItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<PayItemWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PayItemDto> GetAsync(Guid id)
        {
            return await RequestAsync<PayItemDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetSalaryLookupAsync(LookupRequestDto input)
        {
            // The salary and pay unit lookups send the same LookupRequestDto type, so only the
            // method name sent tells the two remote actions apart.
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetSalaryLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input}
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetPayUnitLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetPayUnitLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input}
            });
        }

        public virtual async Task<PayItemDto> CreateAsync(PayItemCreateDto input)
        {
            return await RequestAsync<PayItemDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(PayItemCreateDto), input}
            });
        }

        public virtual async Task<PayItemDto> UpdateAsync(Guid id, PayItemUpdateDto input)
        {
            // Two entries are sent here, and their order (Guid, then PayItemUpdateDto) has to
            // mirror the interface parameters for the action to be found.
            return await RequestAsync<PayItemDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id},
                { typeof(PayItemUpdateDto), input}
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // The non-generic RequestAsync is awaited only for completion, and no response body is
            // read into a value.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }
    }
}
