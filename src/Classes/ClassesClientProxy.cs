/*
 * Sends each IClassesAppService call to the remote HTTP API through ClientProxyBase.RequestAsync,
 * naming the action with nameof so the string stays equal to the interface method name. Arguments
 * travel in a ClientProxyRequestTypeValue keyed by their declared types, which is how the base
 * class picks the matching action and binds each value. Nothing is cached or shared between calls.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Shared;
using Zaltavan.School.Classes;

namespace Zaltavan.School.Controllers.Classes
{
    /// <summary>
    /// Registered under both IClassesAppService and this class, replacing earlier registrations of
    /// the interface, so injecting the interface yields this remote proxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IClassesAppService), typeof(ClassesClientProxy))]
    public class ClassesClientProxy : ClientProxyBase<IClassesAppService>, IClassesAppService
    {
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<ClassWithNavigationPropertiesDto>> GetListAsync(GetClassesInput input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<ClassWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetClassesInput), input }
            });
        }

        public virtual async Task<ClassWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ClassWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ClassDto> GetAsync(Guid id)
        {
            return await RequestAsync<ClassDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// Returns class-category entries as LookupDto&lt;Guid&gt; items wrapped in a
        /// PagedResultDto, with the LookupRequestDto sent as the single argument.
        /// </summary>
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<LookupDto<Guid>>> GetClassCategoryLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<LookupDto<Guid>>>(nameof(GetClassCategoryLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ClassDto> CreateAsync(ClassCreateDto input)
        {
            return await RequestAsync<ClassDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ClassCreateDto), input }
            });
        }

        public virtual async Task<ClassDto> UpdateAsync(Guid id, ClassUpdateDto input)
        {
            // Both the id and the body are sent, in the parameter order of UpdateAsync. Each is
            // keyed by its own type so the Guid and the ClassUpdateDto can be told apart.
            return await RequestAsync<ClassDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ClassUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
