/*
 * Declares the school-unit service contract: paged list, and read, create, update and delete by
 * Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Schools;

public interface ISchoolUnitAppService : IApplicationService
{
    Task<PagedResultDto<SchoolUnitDto>> GetListAsync(GetSchoolUnitsInput input);

    Task<SchoolUnitDto> GetAsync(Guid id);

    Task<SchoolUnitDto> CreateAsync(SchoolUnitCreateDto input);

    Task<SchoolUnitDto> UpdateAsync(Guid id, SchoolUnitUpdateDto input);

    Task DeleteAsync(Guid id);
}
