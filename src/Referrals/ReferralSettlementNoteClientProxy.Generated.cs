/*
 * Provides IReferralSettlementNoteAppService by calling a remote HTTP API. Every method builds a
 * ClientProxyRequestTypeValue that maps each parameter type to its value. It passes that, with
 * nameof of itself, to the inherited RequestAsync, which resolves the remote action, sends the
 * request and returns the deserialized reply. The proxy keeps no state, so each call stands alone.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Shared;
using Zaltavan.School.Referrals;

// ReSharper disable once CheckNamespace
namespace Zaltavan.School.Controllers.Referrals
{
    /// <summary>
    /// Makes this proxy the registered IReferralSettlementNoteAppService, replacing any earlier
    /// one, and also exposes it under its own class type for direct injection.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IReferralSettlementNoteAppService), typeof(ReferralSettlementNoteClientProxy))]
    public class ReferralSettlementNoteClientProxy : ClientProxyBase<IReferralSettlementNoteAppService>, IReferralSettlementNoteAppService
    {
        public virtual async Task<PagedResultDto<ReferralSettlementNoteWithNavigationPropertiesDto>> GetListAsync(GetReferralSettlementNotesInput input)
        {
            return await RequestAsync<PagedResultDto<ReferralSettlementNoteWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetReferralSettlementNotesInput), input }
            });
        }

        public virtual async Task<ReferralSettlementNoteWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            // This sends one Guid, just like GetAsync, so the method name alone decides which
            // remote action answers and what shape the reply takes.
            return await RequestAsync<ReferralSettlementNoteWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ReferralSettlementNoteDto> GetAsync(Guid id)
        {
            return await RequestAsync<ReferralSettlementNoteDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid?>>> GetReferralSettlementLookupAsync(LookupRequestDto input)
        {
            // The settlement lookup returns nullable Guid keys, so the reply type is
            // LookupDto<Guid?> and must line up with what the server sends back.
            return await RequestAsync<PagedResultDto<LookupDto<Guid?>>>(nameof(GetReferralSettlementLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ReferralSettlementNoteDto> CreateAsync(ReferralSettlementNoteCreateDto input)
        {
            return await RequestAsync<ReferralSettlementNoteDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ReferralSettlementNoteCreateDto), input }
            });
        }

        public virtual async Task<ReferralSettlementNoteDto> UpdateAsync(Guid id, ReferralSettlementNoteUpdateDto input)
        {
            // RequestAsync matches the remote action by name and by the parameter types in this
            // order, so the id entry must stay ahead of the update DTO.
            return await RequestAsync<ReferralSettlementNoteDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ReferralSettlementNoteUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // The untyped RequestAsync overload reads no response body, so this task only reports
            // that the remote delete completed.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
