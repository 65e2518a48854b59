/*
 * Relays every student service operation to the remote API through ABP's client proxy base,
 * covering CRUD, lookups, Excel export and import, certificates, attachments and file transfer.
 * Each method names itself to RequestAsync and lists its arguments as type and value pairs, which
 * pick the remote action and carry the inputs. The reply is then deserialized into the declared
 * return type. Stream-typed parameters and results travel as remote stream content rather than
 * JSON. The proxy holds no state, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Students;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Application.Dtos;
using Zaltavan.School.Shared;
using System.Net.Http;
using Volo.Abp.Content;
using Zaltavan.School.Attachments;
namespace Zaltavan.School.Controllers.Students;

/// <summary>
/// With ReplaceServices, resolving IStudentsAppService yields this proxy instead of any other
/// registered implementation, and ExposeServices also allows injecting the class directly.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IStudentsAppService), typeof(StudentClientProxy))]
public class StudentClientProxy : ClientProxyBase<IStudentsAppService>, IStudentsAppService
{
    /// <summary>
    /// Returns a FileDto rather than a stream, so the exported workbook comes back inside the
    /// deserialized DTO.
    /// </summary>
    public virtual async Task<FileDto> GetListToExcelAsync(GetStudentsInput input)
    {
        return await RequestAsync<FileDto>(nameof(GetListToExcelAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetStudentsInput), input }
        });
    }

    /// <summary>
    /// Shares GetStudentsInput with the export above and with GetListAsync, so one filter object
    /// can drive both exports and the list.
    /// </summary>
    public virtual async Task<FileDto> GetContactPersonListToExcelAsync(GetStudentsInput input)
    {
        return await RequestAsync<FileDto>(nameof(GetContactPersonListToExcelAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetStudentsInput), input }
        });
    }

    public virtual async Task<StudentDto> GetByUserAsync(Guid id)
    {
        return await RequestAsync<StudentDto>(nameof(GetByUserAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetRoomLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetRoomLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<string> GenerateSerialNumberAsync(Guid id)
    {
        return await RequestAsync<string>(nameof(GenerateSerialNumberAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    /// <summary>
    /// Both arguments are Guids, so the two entries differ only by position: studentId must stay
    /// first and classId second, or the remote side receives them swapped.
    /// </summary>
    public virtual async Task<StudentClassDto> GetStudentClassAsync(Guid studentId, Guid classId)
    {
        return await RequestAsync<StudentClassDto>(nameof(GetStudentClassAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), studentId },
            { typeof(Guid), classId }
        });
    }

    /// <summary>
    /// Same positional rule as GetStudentClassAsync: swapping the two Guid entries would ask about
    /// the wrong pairing without raising any error.
    /// </summary>
    public virtual async Task<bool> IsInClassAsync(Guid studentId, Guid classId)
    {
        return await RequestAsync<bool>(nameof(IsInClassAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), studentId },
            { typeof(Guid), classId }
        });
    }

    /// <summary>
    /// Sends all attachments in one bulk DTO and gets the created attachments back as a list.
    /// </summary>
    public virtual async Task<List<AttachmentDto>> CreateAttachmentsAsync(AttachmentCreateBulkDto input)
    {
        return await RequestAsync<List<AttachmentDto>>(nameof(CreateAttachmentsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(AttachmentCreateBulkDto), input }
        });
    }

    /// <summary>
    /// Returns IRemoteStreamContent, so the sample workbook arrives as a stream read from the
    /// response body instead of a deserialized object.
    /// </summary>
    public virtual async Task<IRemoteStreamContent> GetImportStudentSampleExcelFileAsync(StudentExcelDownloadDto input)
    {
        return await RequestAsync<IRemoteStreamContent>(nameof(GetImportStudentSampleExcelFileAsync), new ClientProxyRequestTypeValue
        {
            { typeof(StudentExcelDownloadDto), input }
        });
    }

    /// <summary>
    /// Sends already-parsed rows as a JSON list, whereas CreateByExcelImportAsync below ships the
    /// workbook itself inside ImportFileInput; both return only an integer from the server.
    /// </summary>
    public virtual async Task<int> CreateByImportAsync(List<StudentCreateDto> input)
    {
        return await RequestAsync<int>(nameof(CreateByImportAsync), new ClientProxyRequestTypeValue
        {
            { typeof(List<StudentCreateDto>), input }
        });
    }

    public virtual async Task<int> CreateByExcelImportAsync(ImportFileInput input)
    {
        return await RequestAsync<int>(nameof(CreateByExcelImportAsync), new ClientProxyRequestTypeValue
        {
            { typeof(ImportFileInput), input }
        });
    }

    /// <summary>
    /// Both certificate calls return the document inside a FileDto, unlike the stream-based sample
    /// and file downloads.
    /// </summary>
    public virtual async Task<FileDto> GetStudentCertificatesAsync(GetStudentCertificatesInput input)
    {
        return await RequestAsync<FileDto>(nameof(GetStudentCertificatesAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetStudentCertificatesInput), input }
        });
    }

    public virtual async Task<FileDto> CreateCertificateAsync(CreateCertificateInput input)
    {
        return await RequestAsync<FileDto>(nameof(CreateCertificateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(CreateCertificateInput), input }
        });
    }

    public virtual async Task<PagedResultDto<StudentWithNavigationPropertiesDto>> GetListAsync(GetStudentsInput input)
    {
        return await RequestAsync<PagedResultDto<StudentWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetStudentsInput), input }
        });
    }

    public virtual async Task<StudentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
    {
        return await RequestAsync<StudentWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<StudentDto> GetAsync(Guid id)
    {
        return await RequestAsync<StudentDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    /// <summary>
    /// Each lookup method from here on has the same shape: a LookupRequestDto goes in and a page of
    /// Guid-keyed LookupDto items comes out, with only the method name choosing which remote action
    /// runs.
    /// </summary>
    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetTermLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetTermLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetGradeLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetGradeLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetClassLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetClassLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetContactWayLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetContactWayLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetSchoolUnitLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetSchoolUnitLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAgeLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAgeLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetSchoolGradeLookupAsync(LookupRequestDto input)
    {
        return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetSchoolGradeLookupAsync), new ClientProxyRequestTypeValue
        {
            { typeof(LookupRequestDto), input }
        });
    }

    public virtual async Task<StudentDto> CreateAsync(StudentCreateDto input)
    {
        return await RequestAsync<StudentDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(StudentCreateDto), input }
        });
    }

    /// <summary>
    /// The id is listed before the update payload, matching the parameter order the remote action
    /// expects.
    /// </summary>
    public virtual async Task<StudentDto> UpdateAsync(Guid id, StudentUpdateDto input)
    {
        return await RequestAsync<StudentDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(StudentUpdateDto), input }
        });
    }

    /// <summary>
    /// The interface returns a plain Task, so the non-generic RequestAsync is used and no body is
    /// deserialized.
    /// </summary>
    public virtual async Task DeleteAsync(Guid id)
    {
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    /// <summary>
    /// Takes no arguments, so RequestAsync is called without a ClientProxyRequestTypeValue and the
    /// action is chosen by name alone.
    /// </summary>
    public virtual async Task<DownloadTokenResultDto> GetDownloadTokenAsync()
    {
        return await RequestAsync<DownloadTokenResultDto>(nameof(GetDownloadTokenAsync));
    }

    /// <summary>
    /// The file comes back as IRemoteStreamContent, so its bytes are read from the returned stream
    /// rather than from JSON.
    /// </summary>
    public virtual async Task<IRemoteStreamContent> GetFileAsync(GetFileInput input)
    {
        return await RequestAsync<IRemoteStreamContent>(nameof(GetFileAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetFileInput), input }
        });
    }

    /// <summary>
    /// The IRemoteStreamContent argument is sent as stream content in the request, and the server
    /// replies with an AppFileDescriptorDto describing the stored file.
    /// </summary>
    public virtual async Task<AppFileDescriptorDto> UploadFileAsync(IRemoteStreamContent input)
    {
        return await RequestAsync<AppFileDescriptorDto>(nameof(UploadFileAsync), new ClientProxyRequestTypeValue
        {
            { typeof(IRemoteStreamContent), input }
        });
    }
}
