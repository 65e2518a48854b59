/*
 * Forwards each school-grade service call to a remote HTTP API through ABP's client proxy, so
 * callers can depend on ISchoolGradesAppService without knowing the work happens elsewhere. Every
 * method passes its own name and a typed argument collection to RequestAsync. The base class uses
 * these to find the matching remote action, send the request and turn the reply into the declared
 * return type. The class keeps no state, and the calls do not need to come in any order.
 */
using Zaltavan.School.SchoolGrades;
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;

namespace Zaltavan.School.Controllers.SchoolGrades
{
    /// <summary>
    /// ReplaceServices drops any earlier registration of the exposed services, so resolving
    /// ISchoolGradesAppService gives this proxy instead of a local implementation.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ISchoolGradesAppService), typeof(SchoolGradeClientProxy))]
    public class SchoolGradeClientProxy : ClientProxyBase<ISchoolGradesAppService>, ISchoolGradesAppService
    {
        public virtual async Task<PagedResultDto<SchoolGradeDto>> GetListAsync(GetSchoolGradesInput input)
        {
            // The method name and the types used as keys here identify the remote action, so the
            // key types and their order must match the interface signature.
            return await RequestAsync<PagedResultDto<SchoolGradeDto>>(nameof(GetListAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetSchoolGradesInput), input }
                });
        }

        public virtual async Task<SchoolGradeDto> GetAsync(Guid id)
        {
            return await RequestAsync<SchoolGradeDto>(nameof(GetAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task<SchoolGradeDto> CreateAsync(SchoolGradeCreateDto input)
        {
            return await RequestAsync<SchoolGradeDto>(nameof(CreateAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(SchoolGradeCreateDto), input }
                });
        }

        public virtual async Task<SchoolGradeDto> UpdateAsync(Guid id, SchoolGradeUpdateDto input)
        {
            // Two entries in parameter order, the id first and then the update body, because the
            // remote action takes both.
            return await RequestAsync<SchoolGradeDto>(nameof(UpdateAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id },
                    { typeof(SchoolGradeUpdateDto), input }
                });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(Guid), id }
                });
        }

        public virtual async Task DeleteByIdsAsync(List<Guid> schoolgradeIds)
        {
            // The whole id list goes as one argument, so a batch of ids costs one remote call
            // rather than one call per id.
            await RequestAsync(nameof(DeleteByIdsAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(List<Guid>), schoolgradeIds }
                });
        }

        public virtual async Task DeleteAllAsync(GetSchoolGradesInput input)
        {
            // Sends the same filter type that GetListAsync uses, so the filter chooses the records
            // to delete rather than an id list.
            await RequestAsync(nameof(DeleteAllAsync), 
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetSchoolGradesInput), input }
                });
        }
    }
}
