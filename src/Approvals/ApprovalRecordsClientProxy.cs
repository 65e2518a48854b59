/*
 * Implements IApprovalRecordsAppService on the client side by sending each call over HTTP through
 * ClientProxyBase instead of running it locally. Each method hands RequestAsync its own name and a
 * list of argument types and values. The base class uses these to find the matching remote action,
 * send the request and turn the reply into the return type. The proxy keeps no fields of its own,
 * so the methods can be called in any order.
 */
using Zaltavan.School.Approvals;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Volo.Abp.Threading;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Approvals
{
    /// <summary>
    /// ReplaceServices makes this proxy take the place of any other registration of the interface.
    /// ExposeServices lets callers resolve it either by the interface or by this concrete class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IApprovalRecordsAppService), typeof(ApprovalRecordsClientProxy))]
    public class ApprovalRecordsClientProxy : ClientProxyBase<IApprovalRecordsAppService>, IApprovalRecordsAppService
    {
        public virtual async Task<PagedResultDto<ApprovalRecordWithNavigationPropertiesDto>> GetListAsync(GetApprovalRecordsInput input)
        {
            // The method name and the parameter types, in order, pick the remote action. A name or
            // type list that does not match the server signature fails when the call is made, not
            // when the code compiles.
            return await RequestAsync<PagedResultDto<ApprovalRecordWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetApprovalRecordsInput), input }
            });
        }

        public virtual async Task<ApprovalRecordWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ApprovalRecordWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ApprovalRecordDto> GetAsync(Guid id)
        {
            return await RequestAsync<ApprovalRecordDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetApproverLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetApproverLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ApprovalRecordDto> CreateAsync(ApprovalRecordCreateDto input)
        {
            return await RequestAsync<ApprovalRecordDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ApprovalRecordCreateDto), input }
            });
        }

        /// <summary>
        /// The Guid entry comes before the DTO to follow the parameter order. Swapping them changes
        /// the key used to look up the action.
        /// </summary>
        public virtual async Task<ApprovalRecordDto> UpdateAsync(Guid id, ApprovalRecordUpdateDto input)
        {
            return await RequestAsync<ApprovalRecordDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ApprovalRecordUpdateDto), input }
            });
        }

        /// <summary>
        /// The non-generic RequestAsync reads no value from the response, so callers learn only
        /// whether the request succeeded or threw.
        /// </summary>
        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
