/*
 * Provides a remote implementation of ISalaryAppService. Each call travels through
 * ClientProxyBase.RequestAsync as an action name plus typed arguments. That call picks the
 * matching remote action, performs the HTTP request and deserializes the reply into the method's
 * return type. The proxy stores nothing between calls, so each method stands alone.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Salaries;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Text.Json;
using Volo.Abp.Application.Services;
using Volo.Abp;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Salaries
{
    /// <summary>
    /// ReplaceServices lets this proxy replace any existing ISalaryAppService binding, and
    /// ExposeServices registers it under the interface and under this class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ISalaryAppService), typeof(SalaryClientProxy))]
    public class SalaryClientProxy : ClientProxyBase<ISalaryAppService>, ISalaryAppService
    {
        public virtual async Task<PagedResultDto<SalaryWithNavigationPropertiesDto>> GetListAsync(GetSalariesInput input)
        {
            return await RequestAsync<PagedResultDto<SalaryWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetSalariesInput), input }
            });
        }

        /// <summary>
        /// Accepts the same GetSalariesInput as GetListAsync. The differing action name is what
        /// directs the request to the summary action.
        /// </summary>
        public virtual async Task<SalarySummaryDto> GetSummaryAsync(GetSalariesInput input)
        {
            return await RequestAsync<SalarySummaryDto>(nameof(GetSummaryAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetSalariesInput), input }
            });
        }

        /// <summary>
        /// Same Guid argument as GetAsync, but the action name selects the variant that returns
        /// navigation properties.
        /// </summary>
        public virtual async Task<SalaryWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<SalaryWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<SalaryDto> GetAsync(Guid id)
        {
            return await RequestAsync<SalaryDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// GetStaffLookupAsync and GetPayStructureLookupAsync share argument and return types, so
        /// only their names keep them apart when the remote action is resolved.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStaffLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetPayStructureLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetPayStructureLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<SalaryDto> CreateAsync(SalaryCreateDto input)
        {
            return await RequestAsync<SalaryDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(SalaryCreateDto), input }
            });
        }

        public virtual async Task<SalaryDto> UpdateAsync(Guid id, SalaryUpdateDto input)
        {
            // Arguments are listed in parameter order under their declared types so the id and the
            // DTO bind to the remote update action's parameters.
            return await RequestAsync<SalaryDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(SalaryUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // Uses the non-generic RequestAsync since the remote delete produces no result to
            // read.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
