/*
 * Declares the salary service contract. Listing and navigation reads return each salary with its
 * staff member and pay structure. A summary call returns a count and total amount. Staff and
 * pay-structure lookups supply the required ids for create and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Salaries;

public interface ISalaryAppService : IApplicationService
{
    Task<PagedResultDto<SalaryWithNavigationPropertiesDto>> GetListAsync(GetSalariesInput input);

    /// <summary>
    /// Takes the same input type as GetListAsync, so a summary can be requested with the same
    /// filter and paging values.
    /// </summary>
    Task<SalarySummaryDto> GetSummaryAsync(GetSalariesInput input);

    Task<SalaryWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<SalaryDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetPayStructureLookupAsync(LookupRequestDto input);

    Task<SalaryDto> CreateAsync(SalaryCreateDto input);

    Task<SalaryDto> UpdateAsync(Guid id, SalaryUpdateDto input);

    Task DeleteAsync(Guid id);
}
