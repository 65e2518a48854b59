/*
 * Declares the class-staff service: listing and fetch with class and staff attached, plain fetch,
 * Guid-keyed class and staff lookups for the two link fields, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Classes;

public interface IClassStaffsAppService : IApplicationService
{
    Task<PagedResultDto<ClassStaffWithNavigationPropertiesDto>> GetListAsync(GetClassStaffsInput input);

    Task<ClassStaffWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ClassStaffDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetClassLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input);

    Task<ClassStaffDto> CreateAsync(ClassStaffCreateDto input);

    Task<ClassStaffDto> UpdateAsync(Guid id, ClassStaffUpdateDto input);

    Task DeleteAsync(Guid id);
}
