/*
 * Declares the building service: paged filtered listing, fetch by Guid, create, update and delete,
 * returning BuildingDto wherever a value comes back.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Buildings;

public interface IBuildingsAppService : IApplicationService
{
    Task<PagedResultDto<BuildingDto>> GetListAsync(GetBuildingsInput input);

    Task<BuildingDto> GetAsync(Guid id);

    Task<BuildingDto> CreateAsync(BuildingCreateDto input);

    Task<BuildingDto> UpdateAsync(Guid id, BuildingUpdateDto input);

    Task DeleteAsync(Guid id);
}
