/*
 * Create, read, update and delete for student-to-class links, each addressed by Guid id. Listing
 * is paged and takes a filter text, and create and update return the resulting StudentClassDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Students;

public interface IStudentClassAppService : IApplicationService
{
    Task<PagedResultDto<StudentClassDto>> GetListAsync(GetStudentClassesInput input);

    Task<StudentClassDto> GetAsync(Guid id);

    Task<StudentClassDto> CreateAsync(StudentClassCreateDto input);

    Task<StudentClassDto> UpdateAsync(Guid id, StudentClassUpdateDto input);

    Task DeleteAsync(Guid id);
}
