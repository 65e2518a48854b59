/*
 * Create, read, update and delete for term measure units, which carry only a name. Listing is
 * paged and filtered by text, and single items are addressed by Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Terms;

public interface ITermMeasureUnitAppService : IApplicationService
{
    Task<PagedResultDto<TermMeasureUnitDto>> GetListAsync(GetTermMeasureUnitsInput input);

    Task<TermMeasureUnitDto> GetAsync(Guid id);

    Task<TermMeasureUnitDto> CreateAsync(TermMeasureUnitCreateDto input);

    Task<TermMeasureUnitDto> UpdateAsync(Guid id, TermMeasureUnitUpdateDto input);

    Task DeleteAsync(Guid id);
}
