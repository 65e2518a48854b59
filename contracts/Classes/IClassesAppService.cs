/*
 * Declares the class service: listing and fetch paired with the category, plain fetch, a
 * Guid-keyed category lookup matching ClassCategoryId, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Classes;

public interface IClassesAppService : IApplicationService
{
    Task<PagedResultDto<ClassWithNavigationPropertiesDto>> GetListAsync(GetClassesInput input);

    Task<ClassWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ClassDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetClassCategoryLookupAsync(LookupRequestDto input);

    Task<ClassDto> CreateAsync(ClassCreateDto input);

    Task<ClassDto> UpdateAsync(Guid id, ClassUpdateDto input);

    Task DeleteAsync(Guid id);
}
