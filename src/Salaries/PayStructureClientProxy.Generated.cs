/*
 * Forwards IPayStructureAppService calls, CopyAsync included, to a remote HTTP API through
 * ClientProxyBase.RequestAsync. Each method passes its name and its arguments keyed by type, and
 * the reply is read into the declared return type. Nothing is stored on the proxy between calls.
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
    /// Registered in place of any other IPayStructureAppService implementation, and also resolvable
    /// directly as PayStructureClientProxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IPayStructureAppService), typeof(PayStructureClientProxy))]
    public class PayStructureClientProxy : ClientProxyBase<IPayStructureAppService>, IPayStructureAppService
    {
        public virtual async Task<PagedResultDto<PayStructureDto>> GetListAsync(GetPayStructuresInput input)
        {
            return await RequestAsync<PagedResultDto<PayStructureDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetPayStructuresInput), input }
            });
        }

        public virtual async Task<PayStructureDto> GetAsync(Guid id)
        {
            // A single Guid entry makes up the whole request for a read by id.
            return await RequestAsync<PayStructureDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PayStructureDto> CreateAsync(PayStructureCreateDto input)
        {
            return await RequestAsync<PayStructureDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(PayStructureCreateDto), input}
            });
        }

        public virtual async Task<PayStructureDto> UpdateAsync(Guid id, PayStructureUpdateDto input)
        {
            // The Guid comes first and the DTO second, matching the interface signature that
            // RequestAsync uses to find the remote action.
            return await RequestAsync<PayStructureDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id},
                { typeof(PayStructureUpdateDto), input}
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task CopyAsync(Guid id)
        {
            // Like DeleteAsync, CopyAsync sends only the id and gives the caller no result value.
            await RequestAsync(nameof(CopyAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }
    }
}
