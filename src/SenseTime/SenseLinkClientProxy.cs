/*
 * Passes calls for company info, users, groups and blacklist moves to a remote HTTP API through
 * ABP's client proxy. Every reply comes back as a raw JsonDocument instead of a typed DTO, so
 * callers must read the JSON structure themselves.
 */
using System.Text.Json;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Zaltavan.School.SenseTime;

namespace Zaltavan.School.Controllers.SenseTime
{
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ISenseLinkAppService), typeof(SenseLinkClientProxy))]
    public class SenseLinkClientProxy : ClientProxyBase<ISenseLinkAppService>, ISenseLinkAppService
    {
        public virtual async Task<JsonDocument> GetCompanyInfoAsync()
        {
            // The argument collection is empty because the method has no parameters. An empty
            // collection still lets the method name identify the action.
            return await RequestAsync<JsonDocument>(nameof(GetCompanyInfoAsync),
                new ClientProxyRequestTypeValue
                {
                });
        }

        /// <summary>
        /// JsonDocument is disposable, so whoever receives the result owns it and should dispose it
        /// after reading.
        /// </summary>
        public virtual async Task<JsonDocument> GetUsersAsync(GetUsersInput input)
        {
            return await RequestAsync<JsonDocument>(nameof(GetUsersAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetUsersInput), input }
                });
        }

        public virtual async Task<JsonDocument> MoveInBlackAsync(MoveInBlackInput input)
        {
            // The call goes out as a request like the others and its reply comes back as JSON. The
            // proxy adds no handling of its own around the blacklist move.
            return await RequestAsync<JsonDocument>(nameof(MoveInBlackAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(MoveInBlackInput), input }
                });
        }

        public virtual async Task<JsonDocument> GetGroupsAsync(GetGroupsInput input)
        {
            return await RequestAsync<JsonDocument>(nameof(GetGroupsAsync),
                new ClientProxyRequestTypeValue
                {
                    { typeof(GetGroupsInput), input }
                });
        }
    }
}
