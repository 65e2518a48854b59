/*
 * Student service contract that goes well past plain create, read, update and delete. Paged
 * listing and the single fetch come with navigation DTOs. A family of lookups pages
 * LookupDto<Guid> candidates for each reference a student can hold. Alongside these sit Excel
 * export of students and their contact persons, a sample import file, two import paths,
 * certificate files, serial numbers and attachments. Generated files come back as FileDto, while
 * uploads and downloads of raw content go through IRemoteStreamContent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Zaltavan.School.Attachments;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Students;

public interface IStudentsAppService : IApplicationService
{
    Task<FileDto> GetListToExcelAsync(GetStudentsInput input);

    Task<FileDto> GetContactPersonListToExcelAsync(GetStudentsInput input);

    Task<StudentDto> GetByUserAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetRoomLookupAsync(LookupRequestDto input);

    Task<string> GenerateSerialNumberAsync(Guid id);

    Task<StudentClassDto> GetStudentClassAsync(Guid studentId, Guid classId);

    Task<bool> IsInClassAsync(Guid studentId, Guid classId);

    Task<List<AttachmentDto>> CreateAttachmentsAsync(AttachmentCreateBulkDto input);

    /// <summary>
    /// The input's only field is a DownloadToken, and the sample file comes back as a stream.
    /// </summary>
    Task<IRemoteStreamContent> GetImportStudentSampleExcelFileAsync(StudentExcelDownloadDto input);

    Task<int> CreateByImportAsync(List<StudentCreateDto> input);

    /// <summary>
    /// Reads students from the stored file named by ImportFileInput.FileId, whereas
    /// CreateByImportAsync takes the student DTOs directly.
    /// </summary>
    Task<int> CreateByExcelImportAsync(ImportFileInput input);

    Task<FileDto> GetStudentCertificatesAsync(GetStudentCertificatesInput input);

    Task<FileDto> CreateCertificateAsync(CreateCertificateInput input);

    /// <summary>
    /// Returns each student with its related DTOs; GetAsync below returns the bare StudentDto
    /// instead.
    /// </summary>
    Task<PagedResultDto<StudentWithNavigationPropertiesDto>> GetListAsync(GetStudentsInput input);

    Task<StudentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<StudentDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetTermLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetGradeLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetClassLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetContactWayLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetSchoolUnitLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetAgeLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetSchoolGradeLookupAsync(LookupRequestDto input);

    Task<StudentDto> CreateAsync(StudentCreateDto input);

    Task<StudentDto> UpdateAsync(Guid id, StudentUpdateDto input);

    Task DeleteAsync(Guid id);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync();

    Task<IRemoteStreamContent> GetFileAsync(GetFileInput input);

    /// <summary>
    /// When this is called through a ClientProxyBase proxy, the stream is sent as the raw request
    /// body, with its content type (or application/octet-stream) and an attachment disposition that
    /// carries its file name.
    /// </summary>
    Task<AppFileDescriptorDto> UploadFileAsync(IRemoteStreamContent input);
}
