/*
 * Declares the asynchronous service contract for referral categories: a paged list, plus read,
 * create, update and delete by Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Referrals;

public interface IReferralCategoryAppService : IApplicationService
{
    /// <summary>
    /// The PagedResultDto carries a total count alongside the returned page of category DTOs.
    /// </summary>
    Task<PagedResultDto<ReferralCategoryDto>> GetListAsync(GetReferralCategoriesInput input);

    Task<ReferralCategoryDto> GetAsync(Guid id);

    Task<ReferralCategoryDto> CreateAsync(ReferralCategoryCreateDto input);

    Task<ReferralCategoryDto> UpdateAsync(Guid id, ReferralCategoryUpdateDto input);

    Task DeleteAsync(Guid id);
}
