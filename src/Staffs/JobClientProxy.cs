/*
 * Forwards each job service call over HTTP through ABP's client proxy base, so callers depend only
 * on IJobAppService and never see the transport. Every method passes its own name and a typed
 * argument list to RequestAsync. That pair selects the matching remote action, and the reply is
 * deserialized into the declared return type.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zaltavan.School.Staffs;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Application.Dtos;
using Zaltavan.School.Shared;
namespace Zaltavan.School.Controllers.Staffs;

/// <summary>
/// ReplaceServices makes this proxy take the place of any other registered IJobAppService, and
/// ExposeServices lets it be resolved both by the interface and by its own class.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IJobAppService), typeof(JobClientProxy))]
public class JobClientProxy : ClientProxyBase<IJobAppService>, IJobAppService
{
    public virtual async Task<PagedResultDto<JobDto>> GetListAsync(GetJobsInput input)
    {
        return await RequestAsync<PagedResultDto<JobDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetJobsInput), input }
        });
    }

    public virtual async Task<JobDto> GetAsync(Guid id)
    {
        return await RequestAsync<JobDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<JobDto> CreateAsync(JobCreateDto input)
    {
        return await RequestAsync<JobDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(JobCreateDto), input }
        });
    }

    public virtual async Task<JobDto> UpdateAsync(Guid id, JobUpdateDto input)
    {
        return await RequestAsync<JobDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(JobUpdateDto), input }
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
