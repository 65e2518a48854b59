/*
 * Declares the LeaveSchool service: listing and fetch with student and user attached, plain fetch,
 * student and user lookups matching StudentId and AppUserId, create, update, delete, and two
 * certificate calls returning FileDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Approvals;

public interface ILeaveSchoolsAppService : IApplicationService
{
    Task<PagedResultDto<LeaveSchoolWithNavigationPropertiesDto>> GetListAsync(GetLeaveSchoolsInput input);

    Task<LeaveSchoolWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<LeaveSchoolDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<LeaveSchoolDto> CreateAsync(LeaveSchoolCreateDto input);

    Task<LeaveSchoolDto> UpdateAsync(Guid id, LeaveSchoolUpdateDto input);

    Task DeleteAsync(Guid id);

    /// <summary>
    /// Reads by Id through GetCertificateInput; CreateCertificateAsync takes CreateCertificateInput
    /// instead, and both return a FileDto.
    /// </summary>
    Task<FileDto> GetCertificateAsync(GetCertificateInput input);

    Task<FileDto> CreateCertificateAsync(CreateCertificateInput input);
}
