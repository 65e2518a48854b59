/*
 * Declares the age application service contract: paged filtered listing, fetch by Guid, create,
 * update, and deletion singly, by an id list, or by list filter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Ages;

public interface IAgesAppService : IApplicationService
{
    Task<PagedResultDto<AgeDto>> GetListAsync(GetAgesInput input);

    Task<AgeDto> GetAsync(Guid id);

    Task<AgeDto> CreateAsync(AgeCreateDto input);

    Task<AgeDto> UpdateAsync(Guid id, AgeUpdateDto input);

    Task DeleteAsync(Guid id);

    Task DeleteByIdsAsync(List<Guid> ageIds);

    /// <summary>
    /// Takes the same GetAgesInput as GetListAsync rather than ids.
    /// </summary>
    Task DeleteAllAsync(GetAgesInput input);
}
