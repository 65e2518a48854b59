/*
 * Declares the referral service: listing and fetch with related records, a settlement summary,
 * plain fetch, student, user and referral category lookups, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Referrals;

public interface IReferralAppService : IApplicationService
{
    Task<PagedResultDto<ReferralWithNavigationPropertiesDto>> GetListAsync(GetReferralsInput input);

    /// <summary>
    /// Takes the same GetReferralsInput as GetListAsync but returns one summary rather than a page.
    /// </summary>
    Task<ReferralSettlementSummaryDto> GetSettlementSummaryAsync(GetReferralsInput input);

    Task<ReferralWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ReferralDto> GetAsync(Guid id);

    Task<PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input);

    Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input);

    /// <summary>
    /// Unlike the other two lookups, takes ReferralCategoryLookupRequestDto instead of
    /// LookupRequestDto.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid>>> GetReferralCategoryLookupAsync(ReferralCategoryLookupRequestDto input);

    Task<ReferralDto> CreateAsync(ReferralCreateDto input);

    Task<ReferralDto> UpdateAsync(Guid id, ReferralUpdateDto input);

    Task DeleteAsync(Guid id);
}
