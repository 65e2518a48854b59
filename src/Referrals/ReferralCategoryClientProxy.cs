/*
 * Forwards the referral category operations of IReferralCategoryAppService over HTTP instead of
 * running them locally. Each method hands its own name and its arguments, keyed by declared type,
 * to the inherited RequestAsync, which resolves the matching remote action, sends the call and
 * deserializes the reply.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Referrals;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Text.Json;
using Volo.Abp.Application.Services;
using Volo.Abp;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Referrals
{
    /// <summary>
    /// ReplaceServices makes this proxy take the place of an existing IReferralCategoryAppService
    /// registration, and ExposeServices also lets it be resolved by its own type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IReferralCategoryAppService), typeof(ReferralCategoryClientProxy))]
    public class ReferralCategoryClientProxy : ClientProxyBase<IReferralCategoryAppService>, IReferralCategoryAppService
    {
        public virtual async Task<PagedResultDto<ReferralCategoryDto>> GetListAsync(GetReferralCategoriesInput input)
        {
            // The action name from nameof and the argument types must together match an action the
            // remote side exposes, or the call cannot be resolved.
            return await RequestAsync<PagedResultDto<ReferralCategoryDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetReferralCategoriesInput), input }
            });
        }

        public virtual async Task<ReferralCategoryDto> GetAsync(Guid id)
        {
            return await RequestAsync<ReferralCategoryDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ReferralCategoryDto> CreateAsync(ReferralCategoryCreateDto input)
        {
            return await RequestAsync<ReferralCategoryDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ReferralCategoryCreateDto), input }
            });
        }

        public virtual async Task<ReferralCategoryDto> UpdateAsync(Guid id, ReferralCategoryUpdateDto input)
        {
            return await RequestAsync<ReferralCategoryDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ReferralCategoryUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // Non-generic RequestAsync, since no reply body is read back.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
