using System;
using Zaltavan.School.Students;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;

namespace Zaltavan.School.Controllers.Students
{
    /// <summary>
    /// ReplaceServices lets this proxy take the place of any other IStudentClassAppService
    /// registration. ExposeServices makes it resolvable both through the interface and as its
    /// concrete type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IStudentClassAppService), typeof(StudentClassClientProxy))]
    public class StudentClassClientProxy : ClientProxyBase<IStudentClassAppService>, IStudentClassAppService
    {
        public virtual async Task<PagedResultDto<StudentClassDto>> GetListAsync(GetStudentClassesInput input)
        {
            return await RequestAsync<PagedResultDto<StudentClassDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetStudentClassesInput), input }
            });
        }

        public virtual async Task<StudentClassDto> GetAsync(Guid id)
        {
            return await RequestAsync<StudentClassDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<StudentClassDto> CreateAsync(StudentClassCreateDto input)
        {
            return await RequestAsync<StudentClassDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(StudentClassCreateDto), input }
            });
        }

        public virtual async Task<StudentClassDto> UpdateAsync(Guid id, StudentClassUpdateDto input)
        {
            // The id comes before the update DTO, as in the method's parameters. The base class
            // uses the method name together with these parameter types to pick the remote action.
            return await RequestAsync<StudentClassDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(StudentClassUpdateDto), input }
            });
        }

        public virtual async Task DeleteAsync(Guid id)
        {
            // The non-generic RequestAsync is used because the call returns no body to
            // deserialize.
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
