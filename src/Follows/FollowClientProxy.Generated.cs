/*
 * Gives callers of IFollowAppService a drop-in implementation that turns every method into an HTTP
 * call to the server's matching action. Each call passes its method name and a type-keyed argument
 * bag to the inherited RequestAsync. RequestAsync resolves the endpoint, serializes the arguments
 * and deserializes the reply into the declared result. Besides the usual list, get, create, update
 * and delete calls, four lookup methods return id and display pairs for related records. All of
 * them pass one LookupRequestDto.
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
    /// With ReplaceServices set, this proxy overrides any earlier IFollowAppService registration,
    /// and ExposeServices makes it resolvable through both the interface and the concrete class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IFollowAppService), typeof(FollowClientProxy))]
    public class FollowClientProxy : ClientProxyBase<IFollowAppService>, IFollowAppService
    {
        public virtual async Task<PagedResultDto<FollowWithNavigationPropertiesDto>> GetListAsync(GetFollowsInput input)
        {
            return await RequestAsync<PagedResultDto<FollowWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetFollowsInput), input }
            });
        }

        public virtual async Task<FollowWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            // This method and GetAsync both send one Guid, so the nameof string is the only thing
            // that tells RequestAsync which remote action to call. Renaming either method changes
            // which action it looks for.
            return await RequestAsync<FollowWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<FollowDto> GetAsync(Guid id)
        {
            return await RequestAsync<FollowDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetFollowUpWayLookupAsync(LookupRequestDto input)
        {
            // Unlike the comment lookup, these four lookups return non-nullable Guid keys, so each
            // reply is read as LookupDto<Guid>. The four differ only in the method name they pass.
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetFollowUpWayLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetFollowStatusLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetFollowStatusLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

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

        public virtual async Task<FollowDto> CreateAsync(FollowCreateDto input)
        {
            return await RequestAsync<FollowDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(FollowCreateDto), input }
            });
        }

        public virtual async Task<FollowDto> UpdateAsync(Guid id, FollowUpdateDto input)
        {
            // The order is id first, then the update DTO. RequestAsync compares it against the
            // remote action's parameter types, so it must stay in step with the interface
            // signature.
            return await RequestAsync<FollowDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(FollowUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // No result type is given, so the response body is ignored and the returned task only
            // signals that the remote delete finished.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
