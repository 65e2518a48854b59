/*
 * Sends each ICommentAppService call to a remote HTTP API instead of running it in this process.
 * Each method puts its arguments into a ClientProxyRequestTypeValue keyed by parameter type. It
 * passes that, with its own name from nameof, to the inherited RequestAsync. RequestAsync finds
 * the matching remote action, sends the request and deserializes the reply into the method's
 * return type. The class keeps no fields, so calls share no state and can come in any order.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Shared;
using Zaltavan.School.Follows;

// ReSharper disable once CheckNamespace
namespace Zaltavan.School.Controllers.Follows
{
    /// <summary>
    /// ReplaceServices makes this proxy take the place of any other ICommentAppService
    /// registration, so code that asks for the interface gets the remote version. ExposeServices
    /// also registers it under its own class type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ICommentAppService), typeof(CommentClientProxy))]
    public class CommentClientProxy : ClientProxyBase<ICommentAppService>, ICommentAppService
    {
        public virtual async Task<PagedResultDto<CommentWithNavigationPropertiesDto>> GetListAsync(GetCommentsInput input)
        {
            return await RequestAsync<PagedResultDto<CommentWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetCommentsInput), input }
            });
        }

        public virtual async Task<CommentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<CommentWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<CommentDto> GetAsync(Guid id)
        {
            return await RequestAsync<CommentDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// The lookup keys are nullable Guids here, so the reply is read as LookupDto&lt;Guid?&gt;.
        /// That type argument must fit what the remote action returns, or deserialization breaks.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid?>>> GetFollowLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid?>>>(nameof(GetFollowLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<CommentDto> CreateAsync(CommentCreateDto input)
        {
            return await RequestAsync<CommentDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(CommentCreateDto), input }
            });
        }

        public virtual async Task<CommentDto> UpdateAsync(Guid id, CommentUpdateDto input)
        {
            // The id entry comes before the DTO because RequestAsync matches the remote action by
            // method name and by parameter types in this order. Reordering the entries or changing
            // a type leaves no matching action.
            return await RequestAsync<CommentDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(CommentUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // This uses the RequestAsync overload without a type argument, so no body is read from
            // the response and the task only completes when the call does.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
