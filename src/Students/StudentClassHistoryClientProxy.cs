/*
 * Forwards every IStudentClassHistoryAppService call to the remote service through
 * ClientProxyBase, with no local logic or state. Each method names itself via nameof and lists its
 * arguments keyed by type, and RequestAsync uses that pair to find the matching remote action. It
 * then maps the HTTP response onto the return type, or, for DeleteAsync, only awaits completion.
 */
using System;
using Zaltavan.School.Students;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;

namespace Zaltavan.School.Controllers.Students
{
    /// <summary>
    /// Registering with ReplaceServices overrides any existing implementation of the interface in
    /// the container. Callers that inject IStudentClassHistoryAppService therefore reach this
    /// proxy.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IStudentClassHistoryAppService), typeof(StudentClassHistoryClientProxy))]
    public class StudentClassHistoryClientProxy : ClientProxyBase<IStudentClassHistoryAppService>, IStudentClassHistoryAppService
    {
        public virtual async Task<PagedResultDto<StudentClassHistoryDto>> GetListAsync(GetStudentClassHistoriesInput input)
        {
            return await RequestAsync<PagedResultDto<StudentClassHistoryDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetStudentClassHistoriesInput), input }
            });
        }

        public virtual async Task<StudentClassHistoryDto> GetAsync(Guid id)
        {
            return await RequestAsync<StudentClassHistoryDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<StudentClassHistoryDto> CreateAsync(StudentClassHistoryCreateDto input)
        {
            return await RequestAsync<StudentClassHistoryDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(StudentClassHistoryCreateDto), input }
            });
        }

        public virtual async Task<StudentClassHistoryDto> UpdateAsync(Guid id, StudentClassHistoryUpdateDto input)
        {
            // Both arguments are listed in signature order, id first. Using nameof keeps the
            // action name tied to this method if it is renamed.
            return await RequestAsync<StudentClassHistoryDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(StudentClassHistoryUpdateDto), input }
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
