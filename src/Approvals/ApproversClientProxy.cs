/*
 * Acts as the HTTP client for IApproversAppService, forwarding every call to the remote approver
 * endpoints through ClientProxyBase.RequestAsync and returning the deserialized reply. No state
 * links one call to the next. List, lookup and detail reads return DTOs, and create and update
 * return the approver the server sends back.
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
    /// This is registered to replace other implementations of IApproversAppService, so resolving
    /// the interface here yields remote calls rather than local ones.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IApproversAppService), typeof(ApproversClientProxy))]
    public class ApproversClientProxy : ClientProxyBase<IApproversAppService>, IApproversAppService
    {
        public virtual async Task<PagedResultDto<ApproverWithNavigationPropertiesDto>> GetListAsync(GetApproversInput input)
        {
            return await RequestAsync<PagedResultDto<ApproverWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetApproversInput), input }
            });
        }

        public virtual async Task<ApproverWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ApproverWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ApproverDto> GetAsync(Guid id)
        {
            return await RequestAsync<ApproverDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// Returns one page of Guid-keyed lookup items. Paging and filter values travel only inside
        /// the LookupRequestDto sent as the request input.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ApproverDto> CreateAsync(ApproverCreateDto input)
        {
            return await RequestAsync<ApproverDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ApproverCreateDto), input }
            });
        }

        /// <summary>
        /// The id is listed first and the DTO second, matching the parameter order that, together
        /// with the method name, identifies the remote action.
        /// </summary>
        public virtual async Task<ApproverDto> UpdateAsync(Guid id, ApproverUpdateDto input)
        {
            return await RequestAsync<ApproverDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ApproverUpdateDto), input }
            });
        }

        /// <summary>
        /// This remote call returns nothing. The non-generic overload sends the id and reads back
        /// no value.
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
