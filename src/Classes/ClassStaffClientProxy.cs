/*
 * Routes IClassStaffsAppService calls to the server over HTTP through ClientProxyBase, so
 * consumers use the interface without running the work locally. Each method names itself and lists
 * its argument types and values in declaration order. The base class combines these into the key
 * for the remote action and binds the values to that action's parameters. The class and staff
 * lookups share one input type and differ only by method name.
 */
using Zaltavan.School.Classes;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Http.Modeling;
using Volo.Abp.Threading;
using Zaltavan.School.Shared;

namespace Zaltavan.School.Controllers.Classes
{
    /// <summary>
    /// Registered to replace other IClassStaffsAppService implementations and exposed under both
    /// the interface and this class.
    /// </summary>
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IClassStaffsAppService), typeof(ClassStaffClientProxy))]
    public class ClassStaffClientProxy : ClientProxyBase<IClassStaffsAppService>, IClassStaffsAppService
    {
        /// <summary>
        /// Returns one page of class-staff records with their navigation properties. Paging and
        /// filter values come from GetClassStaffsInput.
        /// </summary>
        public virtual async Task<PagedResultDto<ClassStaffWithNavigationPropertiesDto>> GetListAsync(GetClassStaffsInput input)
        {
            return await RequestAsync<PagedResultDto<ClassStaffWithNavigationPropertiesDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
            {
                { typeof(GetClassStaffsInput), input }
            });
        }

        /// <summary>
        /// This takes the same Guid argument type as GetAsync, so the method name is what selects
        /// the navigation-property variant.
        /// </summary>
        public virtual async Task<ClassStaffWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id)
        {
            return await RequestAsync<ClassStaffWithNavigationPropertiesDto>(nameof(GetWithNavigationPropertiesAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<ClassStaffDto> GetAsync(Guid id)
        {
            return await RequestAsync<ClassStaffDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetClassLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetClassLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<PagedResultDto<LookupDto<Guid>>> GetStaffLookupAsync(LookupRequestDto input)
        {
            return await RequestAsync<PagedResultDto<LookupDto<Guid>>>(nameof(GetStaffLookupAsync), new ClientProxyRequestTypeValue
            {
                { typeof(LookupRequestDto), input }
            });
        }

        public virtual async Task<ClassStaffDto> CreateAsync(ClassStaffCreateDto input)
        {
            return await RequestAsync<ClassStaffDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(ClassStaffCreateDto), input }
            });
        }

        /// <summary>
        /// The pair order, Guid then ClassStaffUpdateDto, must follow the method signature or the
        /// remote action will not be found.
        /// </summary>
        public virtual async Task<ClassStaffDto> UpdateAsync(Guid id, ClassStaffUpdateDto input)
        {
            return await RequestAsync<ClassStaffDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id },
                { typeof(ClassStaffUpdateDto), input }
            });
        }

        /// <summary>
        /// This sends only the id and waits for completion without reading a response value.
        /// </summary>
        public virtual async Task DeleteAsync(Guid id)
        {
            await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
            {
                { typeof(Guid), id }
            });
        }
    }
}
