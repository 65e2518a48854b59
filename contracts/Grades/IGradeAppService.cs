/*
 * Declares the grade service: paged listing, fetch by Guid, an ongoing-grade query per tenant,
 * create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Grades;

public interface IGradeAppService : IApplicationService
{
    Task<PagedResultDto<GradeDto>> GetListAsync(GetGradesInput input);

    Task<GradeDto> GetAsync(Guid id);

    /// <summary>
    /// The tenant argument is nullable, matching the TenantId on GradeDto.
    /// </summary>
    Task<GradeDto> GetOnGoingGradeAsync(Guid? tenantId);

    Task<GradeDto> CreateAsync(GradeCreateDto input);

    Task<GradeDto> UpdateAsync(Guid id, GradeUpdateDto input);

    Task DeleteAsync(Guid id);
}
