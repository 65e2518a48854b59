/*
 * Declares the school-grade service contract: paged list, read, create, update, single delete, and
 * two bulk deletes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.SchoolGrades;

public interface ISchoolGradesAppService : IApplicationService
{
    Task<PagedResultDto<SchoolGradeDto>> GetListAsync(GetSchoolGradesInput input);

    Task<SchoolGradeDto> GetAsync(Guid id);

    Task<SchoolGradeDto> CreateAsync(SchoolGradeCreateDto input);

    Task<SchoolGradeDto> UpdateAsync(Guid id, SchoolGradeUpdateDto input);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Deletes every grade whose id is in the given list.
    /// </summary>
    Task DeleteByIdsAsync(List<Guid> schoolgradeIds);

    /// <summary>
    /// Takes the list query input instead of ids, so which grades are removed depends on that
    /// filter.
    /// </summary>
    Task DeleteAllAsync(GetSchoolGradesInput input);
}
