/*
 * Forwards IPayUnitCategoryAppService list, get, create, update and delete calls to a remote HTTP
 * API through ClientProxyBase.RequestAsync. Each call passes the method's name and its arguments
 * keyed by parameter type.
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

// ReSharper disable once CheckNamespace
namespace Zaltavan.School.Controllers.Salaries
{
    /// <summary>
    /// Replaces any other registration of IPayUnitCategoryAppService and can also be injected as
    /// PayUnitCategoryClientProxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IPayUnitCategoryAppService), typeof(PayUnitCategoryClientProxy))]
    public class PayUnitCategoryClientProxy : ClientProxyBase<IPayUnitCategoryAppService>, IPayUnitCategoryAppService
    {
        public virtual async Task<PagedResultDto<PayUnitCategoryDto>> GetListAsync(GetPayUnitCategoriesInput input)
        {
            // The whole input object is one argument, and RequestAsync uses the remote action's
            // description to decide how its fields go into the HTTP request.
            return await RequestAsync<PagedResultDto<PayUnitCategoryDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetPayUnitCategoriesInput), input }
            });
        }

        public virtual async Task<PayUnitCategoryDto> GetAsync(Guid id)
        {
            // The method name and the single Guid type together select the remote get action.
            return await RequestAsync<PayUnitCategoryDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }

        public virtual async Task<PayUnitCategoryDto> CreateAsync(PayUnitCategoryCreateDto input)
        {
            return await RequestAsync<PayUnitCategoryDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(PayUnitCategoryCreateDto), input}
            });
        }

        public virtual async Task<PayUnitCategoryDto> UpdateAsync(Guid id, PayUnitCategoryUpdateDto input)
        {
            // The id entry precedes the update DTO to match the interface parameter order that
            // RequestAsync relies on to find the action.
            return await RequestAsync<PayUnitCategoryDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id},
                { typeof(PayUnitCategoryUpdateDto), input}
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // Awaited only for completion, and no result is read from the reply.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id}
            });
        }
    }
}
