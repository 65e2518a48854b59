/*
 * Term service contract. Paged, filtered listing and the navigation fetch both return each term
 * with its measure unit DTO, while GetAsync, create and update deal in the bare TermDto. The
 * measure-unit lookup pages LookupDto<Guid?> entries, nullable like TermDto.TermMeasureUnitId.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Terms;

public interface ITermAppService : IApplicationService
{
    Task<PagedResultDto<TermWithNavigationPropertiesDto>> GetListAsync(GetTermsInput input);

    Task<TermWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<TermDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid?>>> GetTermMeasureUnitLookupAsync(LookupRequestDto input);

    Task<TermDto> CreateAsync(TermCreateDto input);

    Task<TermDto> UpdateAsync(Guid id, TermUpdateDto input);

    Task DeleteAsync(Guid id);
}
