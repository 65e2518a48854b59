/*
 * Create, read, update and delete for student class history entries, each a student id and a class
 * id under a Guid Id. Listing is paged and filtered by text, and create and update return the
 * resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Students;

public interface IStudentClassHistoryAppService : IApplicationService
{
    Task<PagedResultDto<StudentClassHistoryDto>> GetListAsync(GetStudentClassHistoriesInput input);

    Task<StudentClassHistoryDto> GetAsync(Guid id);

    Task<StudentClassHistoryDto> CreateAsync(StudentClassHistoryCreateDto input);

    Task<StudentClassHistoryDto> UpdateAsync(Guid id, StudentClassHistoryUpdateDto input);

    Task DeleteAsync(Guid id);
}
