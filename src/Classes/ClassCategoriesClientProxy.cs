/*
 * Forwards every IClassCategoriesAppService call to the remote API instead of running it locally.
 * Each method passes its own name and its arguments, keyed by parameter type, to
 * ClientProxyBase.RequestAsync, which matches them to the remote action and deserializes the
 * reply. The class keeps no state of its own, so calls can run in any order.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Classes;

namespace Zaltavan.School.Controllers.Classes
{
    /// <summary>
    /// ReplaceServices lets this proxy take the place of any other IClassCategoriesAppService
    /// registration, and ExposeServices makes it resolvable both by the interface and by its own
    /// class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IClassCategoriesAppService), typeof(ClassCategoriesClientProxy))]
    public class ClassCategoriesClientProxy : ClientProxyBase<IClassCategoriesAppService>, IClassCategoriesAppService
    {
        public virtual async Task<Volo.Abp.Application.Dtos.PagedResultDto<ClassCategoryDto>> GetListAsync(GetClassCategoriesInput input)
        {
            return await RequestAsync<Volo.Abp.Application.Dtos.PagedResultDto<ClassCategoryDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetClassCategoriesInput), input }
            });
        }

        public virtual async Task<ClassCategoryDto> GetAsync(Guid id)
        {
            return await RequestAsync<ClassCategoryDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ClassCategoryDto> CreateAsync(ClassCategoryCreateDto input)
        {
            return await RequestAsync<ClassCategoryDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ClassCategoryCreateDto), input }
            });
        }

        public virtual async Task<ClassCategoryDto> UpdateAsync(Guid id, ClassCategoryUpdateDto input)
        {
            return await RequestAsync<ClassCategoryDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ClassCategoryUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // The untyped RequestAsync is used because DeleteAsync returns no value to
            // deserialize.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
