/*
 * Declares the class category service: paged filtered listing, fetch by Guid, create, update and
 * delete, with ClassCategoryDto as the returned shape.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Classes;

public interface IClassCategoriesAppService : IApplicationService
{
    Task<PagedResultDto<ClassCategoryDto>> GetListAsync(GetClassCategoriesInput input);

    Task<ClassCategoryDto> GetAsync(Guid id);

    Task<ClassCategoryDto> CreateAsync(ClassCategoryCreateDto input);

    Task<ClassCategoryDto> UpdateAsync(Guid id, ClassCategoryUpdateDto input);

    Task DeleteAsync(Guid id);
}
