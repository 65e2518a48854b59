/*
 * Forwards IPayUnitAppService calls to a remote HTTP API through ClientProxyBase.RequestAsync.
 * Each method sends its name and its arguments keyed by type, and the reply is read into the
 * declared return type. The proxy keeps no state, so calls carry no ordering requirement.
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
    /// ReplaceServices makes this the IPayUnitAppService that gets resolved, and ExposeServices
    /// also registers it under its own class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IPayUnitAppService), typeof(PayUnitClientProxy))]
    public class PayUnitClientProxy : ClientProxyBase<IPayUnitAppService>, IPayUnitAppService
    {
        public virtual async Task<PagedResultDto<PayUnitWithNavigationPropertiesDto>> GetListAsync(GetPayUnitsInput input)
        {
            return await RequestAsync<PagedResultDto<PayUnitWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetPayUnitsInput), input }
            });
        }

        public virtual async Task<PayUnitWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            // Same Guid argument as GetAsync, but under a different method name and with a reply
            // read as PayUnitWithNavigationPropertiesDto instead of PayUnitDto.
            return await RequestAsync<PayUnitWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PayUnitDto> GetAsync(Guid id)
        {
            return await RequestAsync<PayUnitDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid?>>> GetPayUnitCategoryLookupAsync(LookupRequestDto input)
        {
            // This lookup is typed LookupDto<Guid?>, unlike the Guid lookups in the other salary
            // proxies. The type argument has to match what the remote action returns for the reply
            // to be read.
            return await RequestAsync<PagedResultDto<LookupDto<Guid?>>>(nameof(GetPayUnitCategoryLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input}
            });
        }

        public virtual async Task<PayUnitDto> CreateAsync(PayUnitCreateDto input)
        {
            return await RequestAsync<PayUnitDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(PayUnitCreateDto), input}
            });
        }

        public virtual async Task<PayUnitDto> UpdateAsync(Guid id, PayUnitUpdateDto input)
        {
            // Guid then PayUnitUpdateDto, in that order, because the argument types in sequence
            // must match the interface signature for the remote action to be found.
            return await RequestAsync<PayUnitDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id},
                { typeof(PayUnitUpdateDto), input}
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // Sends only the id and awaits completion, with no response value returned to the
            // caller.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }
    }
}
