/*
 * Lets code that depends on IReferralSettlementAppService run against a remote server. Each method
 * sends its arguments, tagged with their parameter types, through the inherited RequestAsync
 * together with the method's own name. RequestAsync finds the matching HTTP action, makes the call
 * and deserializes the response. GetListAsync and GetListToExcelAsync take the same filter input,
 * but one returns a page of records and the other a file descriptor. The class holds no fields of
 * its own.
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
    /// ReplaceServices swaps out any existing IReferralSettlementAppService registration for this
    /// proxy, and ExposeServices also makes the proxy injectable by its class type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IReferralSettlementAppService), typeof(ReferralSettlementClientProxy))]
    public class ReferralSettlementClientProxy : ClientProxyBase<IReferralSettlementAppService>, IReferralSettlementAppService
    {
        public virtual async Task<PagedResultDto<ReferralSettlementWithNavigationPropertiesDto>> GetListAsync(GetReferralSettlementsInput input)
        {
            return await RequestAsync<PagedResultDto<ReferralSettlementWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetReferralSettlementsInput), input }
            });
        }

        /// <summary>
        /// Returns the spreadsheet as a FileDto rather than a stream; its FileToken fetches the file
        /// through ITempFileAppService.
        /// </summary>
        public virtual async Task<FileDto> GetListToExcelAsync(GetReferralSettlementsInput input)
        {
            // The argument bag is the same as in GetListAsync, so only the method name passed here
            // routes the call to the export action instead of the paged list.
            return await RequestAsync<FileDto>(nameof(GetListToExcelAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetReferralSettlementsInput), input }
            });
        }

        public virtual async Task<ReferralSettlementWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ReferralSettlementWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ReferralSettlementDto> GetAsync(Guid id)
        {
            return await RequestAsync<ReferralSettlementDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid?>>> GetReferralLookupAsync(LookupRequestDto input)
        {
            // Referral lookup keys are nullable Guids, so the page is read as LookupDto<Guid?>.
            // This type argument has to agree with the server's result for deserialization to
            // work.
            return await RequestAsync<PagedResultDto<LookupDto<Guid?>>>(nameof(GetReferralLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ReferralSettlementDto> CreateAsync(ReferralSettlementCreateDto input)
        {
            return await RequestAsync<ReferralSettlementDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ReferralSettlementCreateDto), input }
            });
        }

        public virtual async Task<ReferralSettlementDto> UpdateAsync(Guid id, ReferralSettlementUpdateDto input)
        {
            // Entries go in the same order as the method's parameters, id then DTO, since
            // RequestAsync uses that type order to find the remote action.
            return await RequestAsync<ReferralSettlementDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ReferralSettlementUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // This awaits the untyped RequestAsync, so nothing is deserialized and the task just
            // completes once the server returns.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
