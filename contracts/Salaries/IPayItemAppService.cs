/*
 * Declares the pay-item service contract. Each item links a salary to a pay unit with an amount.
 * Listing and navigation reads return both linked records. Two lookups, one for salaries and one
 * for pay units, supply the required ids for create and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Salaries;

public interface IPayItemAppService : IApplicationService
{
    Task<PagedResultDto<PayItemWithNavigationPropertiesDto>> GetListAsync(GetPayItemsInput input);

    Task<PayItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<PayItemDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetSalaryLookupAsync(LookupRequestDto input);

    /// <summary>
    /// Both lookups use non-nullable Guid keys because SalaryId and PayUnitId are required.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetPayUnitLookupAsync(LookupRequestDto input);

    Task<PayItemDto> CreateAsync(PayItemCreateDto input);

    Task<PayItemDto> UpdateAsync(Guid id, PayItemUpdateDto input);

    Task DeleteAsync(Guid id);
}
