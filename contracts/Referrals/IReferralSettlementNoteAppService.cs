/*
 * Declares the settlement-note service contract. It offers paged listing with each note's
 * settlement attached, plain or navigation reads by id, and a settlement lookup. Create, update
 * and delete complete the contract.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Referrals;

public interface IReferralSettlementNoteAppService : IApplicationService
{
    Task<PagedResultDto<ReferralSettlementNoteWithNavigationPropertiesDto>> GetListAsync(GetReferralSettlementNotesInput input);

    Task<ReferralSettlementNoteWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

    Task<ReferralSettlementNoteDto> GetAsync(Guid id);

    /// <summary>
    /// Lookup keys are nullable, matching the optional ReferralSettlementId on notes, so a lookup
    /// entry can carry an empty key.
    /// </summary>
    Task<PagedResultDto<LookupDto<Guid?>>> GetReferralSettlementLookupAsync(LookupRequestDto input);

    Task<ReferralSettlementNoteDto> CreateAsync(ReferralSettlementNoteCreateDto input);

    Task<ReferralSettlementNoteDto> UpdateAsync(Guid id, ReferralSettlementNoteUpdateDto input);

    Task DeleteAsync(Guid id);
}
