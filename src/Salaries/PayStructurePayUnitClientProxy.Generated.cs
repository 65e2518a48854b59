/*
 * Forwards IPayStructurePayUnitsAppService calls to a remote HTTP API via
 * ClientProxyBase.RequestAsync. Besides list, get, create, update and delete, it has a second read
 * by id that returns PayStructurePayUnitWithNavigationPropertiesDto. It also has two lookup reads
 * that return paged LookupDto<Guid> lists. Each method passes its name and its type-keyed
 * arguments, and the proxy holds no state between calls.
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
    /// The proxy is exposed under both the interface and the concrete class, and it replaces any
    /// earlier registration of the interface.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IPayStructurePayUnitsAppService), typeof(PayStructurePayUnitClientProxy))]
    public class PayStructurePayUnitClientProxy : ClientProxyBase<IPayStructurePayUnitsAppService>, IPayStructurePayUnitsAppService
    {
        public virtual async Task<PagedResultDto<PayStructurePayUnitWithNavigationPropertiesDto>> GetListAsync(GetPayStructurePayUnitsInput input)
        {
            return await RequestAsync<PagedResultDto<PayStructurePayUnitWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetPayStructurePayUnitsInput), input }
            });
        }

        public virtual async Task<PayStructurePayUnitWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            // Sends the same Guid argument as GetAsync and differs only in the method name sent
            // and the type the reply is read into.
            return await RequestAsync<PayStructurePayUnitWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PayStructurePayUnitDto> GetAsync(Guid id)
        {
            return await RequestAsync<PayStructurePayUnitDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetPayUnitLookupAsync(LookupRequestDto input)
        {
            // The pay unit and pay structure lookups share the LookupRequestDto argument type, so
            // the method name alone selects which remote action runs.
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetPayUnitLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input}
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetPayStructureLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetPayStructureLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input}
            });
        }

        public virtual async Task<PayStructurePayUnitDto> CreateAsync(PayStructurePayUnitCreateDto input)
        {
            // The create DTO is sent as the only argument, and the reply is read back as
            // PayStructurePayUnitDto.
            return await RequestAsync<PayStructurePayUnitDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(PayStructurePayUnitCreateDto), input}
            });
        }

        public virtual async Task<PayStructurePayUnitDto> UpdateAsync(Guid id, PayStructurePayUnitUpdateDto input)
        {
            // Entry order must follow the interface parameters, Guid then
            // PayStructurePayUnitUpdateDto, because the argument types in order help identify the
            // remote action.
            return await RequestAsync<PayStructurePayUnitDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id},
                { typeof(PayStructurePayUnitUpdateDto), input}
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // No value comes back, so the caller learns only that the awaited request finished.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }
    }
}
