/*
 * Declares the referral-settlement service contract. Listing returns each settlement paired with
 * its referral. A separate call exports the same query input to a file. Single reads come with or
 * without the referral attached. A referral lookup feeds pickers, alongside create, update and
 * delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Referrals;

public interface IReferralSettlementAppService : IApplicationService
{
    Task<PagedResultDto<ReferralSettlementWithNavigationPropertiesDto>> GetListAsync(GetReferralSettlementsInput input);

    /// <summary>
    /// Accepts the same input type as GetListAsync and returns a FileDto holding a name, type and
    /// token rather than file bytes.
    /// </summary>
    Task<FileDto> GetListToExcelAsync(GetReferralSettlementsInput input);

    Task<ReferralSettlementWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ReferralSettlementDto> GetAsync(Guid id);

    /// <summary>
    /// Lookup keys are Guid? to match the nullable ReferralId on settlements.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid?>>> GetReferralLookupAsync(LookupRequestDto input);

    Task<ReferralSettlementDto> CreateAsync(ReferralSettlementCreateDto input);

    Task<ReferralSettlementDto> UpdateAsync(Guid id, ReferralSettlementUpdateDto input);

    Task DeleteAsync(Guid id);
}
