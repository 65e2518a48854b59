/*
 * Declares the contact way service: paged filtered listing, fetch by Guid, create, update and
 * delete, returning ContactWayDto wherever a value comes back.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Contacts;

public interface IContactWayAppService : IApplicationService
{
    Task<PagedResultDto<ContactWayDto>> GetListAsync(GetContactWaysInput input);

    Task<ContactWayDto> GetAsync(Guid id);

    Task<ContactWayDto> CreateAsync(ContactWayCreateDto input);

    Task<ContactWayDto> UpdateAsync(Guid id, ContactWayUpdateDto input);

    Task DeleteAsync(Guid id);
}
