/*
 * Acts as the remote IGradeAppService. Each method forwards its arguments, keyed by their declared
 * types, to the inherited RequestAsync under its own method name, and returns whatever the server
 * action sends back, deserialized to the interface's result type. It keeps no state between calls.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Grades;

// ReSharper disable once CheckNamespace
namespace Zaltavan.School.Controllers.Grades
{
    /// <summary>
    /// Registers this proxy in place of any other IGradeAppService and also under its own type, so
    /// injecting either one yields the remote version.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IGradeAppService), typeof(GradeClientProxy))]
    public class GradeClientProxy : ClientProxyBase<IGradeAppService>, IGradeAppService
    {
        public virtual async Task<PagedResultDto<GradeDto>> GetListAsync(GetGradesInput input)
        {
            return await RequestAsync<PagedResultDto<GradeDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetGradesInput), input }
            });
        }

        public virtual async Task<GradeDto> GetAsync(Guid id)
        {
            return await RequestAsync<GradeDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<GradeDto> GetOnGoingGradeAsync(Guid? tenantId)
        {
            // The key is typeof(Guid?) rather than the value's runtime type, so a null tenantId
            // still has a type to match the remote action's nullable parameter. A null value is
            // passed on as it is.
            return await RequestAsync<GradeDto>(nameof(GetOnGoingGradeAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid?), tenantId }
            });
        }

        public virtual async Task<GradeDto> CreateAsync(GradeCreateDto input)
        {
            return await RequestAsync<GradeDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GradeCreateDto), input }
            });
        }

        public virtual async Task<GradeDto> UpdateAsync(Guid id, GradeUpdateDto input)
        {
            // The id and DTO entries must follow the remote action's parameter order, because
            // RequestAsync matches actions by name and that type sequence.
            return await RequestAsync<GradeDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(GradeUpdateDto), input }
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
