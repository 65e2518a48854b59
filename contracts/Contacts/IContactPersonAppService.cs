/*
 * Declares the contact person service: listing and fetch with the student attached, an Excel
 * export returned as FileDto, plain fetch, a Guid-keyed student lookup, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Contacts;

public interface IContactPersonAppService : IApplicationService
{
    Task<PagedResultDto<ContactPersonWithNavigationPropertiesDto>> GetListAsync(GetContactPersonsInput input);

    /// <summary>
    /// Takes the same GetContactPersonsInput as GetListAsync but returns a file instead of a page.
    /// </summary>
    Task<FileDto> GetListToExcelAsync(GetContactPersonsInput input);

    Task<ContactPersonWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ContactPersonDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input);

    Task<ContactPersonDto> CreateAsync(ContactPersonCreateDto input);

    Task<ContactPersonDto> UpdateAsync(Guid id, ContactPersonUpdateDto input);

    Task DeleteAsync(Guid id);
}
