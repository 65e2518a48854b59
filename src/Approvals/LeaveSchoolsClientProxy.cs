using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.Approvals;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Approvals
{
    /// <summary>
    /// These two attributes swap any existing ILeaveSchoolsAppService registration for this proxy
    /// and also expose it under its concrete type.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ILeaveSchoolsAppService), typeof(LeaveSchoolsClientProxy))]
    public class LeaveSchoolsClientProxy : ClientProxyBase<ILeaveSchoolsAppService>, ILeaveSchoolsAppService
    {
        public virtual async Task<PagedResultDto<LeaveSchoolWithNavigationPropertiesDto>> GetListAsync(GetLeaveSchoolsInput input)
        {
            return await RequestAsync<PagedResultDto<LeaveSchoolWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetLeaveSchoolsInput), input }
            });
        }

        public virtual async Task<LeaveSchoolWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<LeaveSchoolWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<LeaveSchoolDto> GetAsync(Guid id)
        {
            return await RequestAsync<LeaveSchoolDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// This lookup and GetAppUserLookupAsync have the same signature, so only the nameof string
        /// separates the student lookup from the user lookup.
        /// </summary>
        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStudentLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStudentLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetAppUserLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetAppUserLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<LeaveSchoolDto> CreateAsync(LeaveSchoolCreateDto input)
        {
            return await RequestAsync<LeaveSchoolDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LeaveSchoolCreateDto), input }
            });
        }

        /// <summary>
        /// The Guid names the record to change and the DTO carries the new values. The updated
        /// LeaveSchoolDto returned is the server's version after the change.
        /// </summary>
        public virtual async Task<LeaveSchoolDto> UpdateAsync(Guid id, LeaveSchoolUpdateDto input)
        {
            return await RequestAsync<LeaveSchoolDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(LeaveSchoolUpdateDto), input }
            });
        }

        /// <summary>
        /// RequestAsync without a type argument is used because the action returns nothing, so the
        /// task completes once the server has answered.
        /// </summary>
        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        /// <summary>
        /// The certificate is returned as a FileDto, whose FileToken fetches the file content
        /// through ITempFileAppService rather than as a raw stream.
        /// </summary>
        public virtual async Task<FileDto> GetCertificateAsync(GetCertificateInput input)
        {
            return await RequestAsync<FileDto>(nameof(GetCertificateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetCertificateInput), input }
            });
        }

        /// <summary>
        /// Creating a certificate also yields a FileDto, so the caller gets a file reference back
        /// from the same call instead of making a separate GetCertificateAsync request.
        /// </summary>
        public virtual async Task<FileDto> CreateCertificateAsync(CreateCertificateInput input)
        {
            return await RequestAsync<FileDto>(nameof(CreateCertificateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(CreateCertificateInput), input }
            });
        }
    }
}
