/*
 * Sends every IReferralAppService call to the remote referral service through the inherited
 * RequestAsync of ClientProxyBase rather than executing it in-process. Each method passes its name
 * via nameof and its arguments tagged with their declared types, and the base class uses that pair
 * to pick the remote action, build the HTTP request and turn the response into the awaited result
 * type. No state is kept between calls, so methods can be called in any order.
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
    /// ReplaceServices lets this proxy override any other IReferralAppService registration, and
    /// ExposeServices registers it under both that interface and this class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IReferralAppService), typeof(ReferralClientProxy))]
    public class ReferralClientProxy : ClientProxyBase<IReferralAppService>, IReferralAppService
    {
        public virtual async Task<PagedResultDto<ReferralWithNavigationPropertiesDto>> GetListAsync(GetReferralsInput input)
        {
            return await RequestAsync<PagedResultDto<ReferralWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetReferralsInput), input }
            });
        }

        /// <summary>
        /// Takes the same GetReferralsInput as GetListAsync. Only the action name differs, and that
        /// name alone routes the call to the summary action.
        /// </summary>
        public virtual async Task<ReferralSettlementSummaryDto> GetSettlementSummaryAsync(GetReferralsInput input)
        {
            return await RequestAsync<ReferralSettlementSummaryDto>(nameof(GetSettlementSummaryAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetReferralsInput), input }
            });
        }

        public virtual async Task<ReferralWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ReferralWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ReferralDto> GetAsync(Guid id)
        {
            return await RequestAsync<ReferralDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// The three lookup methods share a return type. GetStudentLookupAsync and
        /// GetAppUserLookupAsync also take the same LookupRequestDto, so renaming either one
        /// without a matching remote action breaks resolution.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStudentLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        /// <summary>
        /// Unlike the other two lookups, this one is keyed by ReferralCategoryLookupRequestDto,
        /// which must match the remote action's parameter type.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetReferralCategoryLookupAsync(ReferralCategoryLookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetReferralCategoryLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ReferralCategoryLookupRequestDto), input }
            });
        }

        public virtual async Task<ReferralDto> CreateAsync(ReferralCreateDto input)
        {
            return await RequestAsync<ReferralDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ReferralCreateDto), input }
            });
        }

        public virtual async Task<ReferralDto> UpdateAsync(Guid id, ReferralUpdateDto input)
        {
            // The id and the DTO are listed in parameter order under their declared types so both
            // map onto the remote action's two parameters.
            return await RequestAsync<ReferralDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ReferralUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // No result type is given, so the task only signals that the remote delete finished.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
