/*
 * Declares the job service contract: paged list, and read, create, update and delete of jobs by
 * Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Staffs;

public interface IJobAppService : IApplicationService
{
    Task<PagedResultDto<JobDto>> GetListAsync(GetJobsInput input);

    Task<JobDto> GetAsync(Guid id);

    Task<JobDto> CreateAsync(JobCreateDto input);

    Task<JobDto> UpdateAsync(Guid id, JobUpdateDto input);

    Task DeleteAsync(Guid id);
}
