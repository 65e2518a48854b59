/*
 * Implements ITermMeasureUnitAppService by turning each method into a remote HTTP call through
 * ClientProxyBase, keeping no local state. Reads return a paged list or a single DTO. Create and
 * update return the resulting TermMeasureUnitDto, and delete returns nothing. Each call identifies
 * its target action by method name and the types of the arguments it forwards.
 */
using System;
using System.Threading.Tasks;
using Zaltavan.School.Terms;
using Zaltavan.School.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;

namespace Zaltavan.School.Controllers.Terms
{
    /// <summary>
    /// Exposed both as the interface and as the concrete proxy type, replacing any other registered
    /// implementation of the interface.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ITermMeasureUnitAppService), typeof(TermMeasureUnitClientProxy))]
    public class TermMeasureUnitClientProxy : ClientProxyBase<ITermMeasureUnitAppService>, ITermMeasureUnitAppService
    {
        public virtual async Task<PagedResultDto<TermMeasureUnitDto>> GetListAsync(GetTermMeasureUnitsInput input)
        {
            // The whole input object is forwarded as a single argument. Any filtering, sorting and
            // paging it carries are applied by the remote service, not here.
            return await RequestAsync<PagedResultDto<TermMeasureUnitDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetTermMeasureUnitsInput), input }
            });
        }

        public virtual async Task<TermMeasureUnitDto> GetAsync(Guid id)
        {
            return await RequestAsync<TermMeasureUnitDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<TermMeasureUnitDto> CreateAsync(TermMeasureUnitCreateDto input)
        {
            return await RequestAsync<TermMeasureUnitDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(TermMeasureUnitCreateDto), input }
            });
        }

        public virtual async Task<TermMeasureUnitDto> UpdateAsync(Guid id, TermMeasureUnitUpdateDto input)
        {
            // Keeping the id entry ahead of the DTO entry mirrors the parameter order of
            // UpdateAsync, which the base class uses to match the action.
            return await RequestAsync<TermMeasureUnitDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(TermMeasureUnitUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
