/*
 * Declares the pay-unit-category contract: paged list, and read, create, update and delete by Guid
 * id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Salaries;

public interface IPayUnitCategoryAppService : IApplicationService
{
    Task<PagedResultDto<PayUnitCategoryDto>> GetListAsync(GetPayUnitCategoriesInput input);

    Task<PayUnitCategoryDto> GetAsync(Guid id);

    Task<PayUnitCategoryDto> CreateAsync(PayUnitCategoryCreateDto input);

    Task<PayUnitCategoryDto> UpdateAsync(Guid id, PayUnitCategoryUpdateDto input);

    Task DeleteAsync(Guid id);
}
