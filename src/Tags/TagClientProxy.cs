/*
 * Client proxy for ITagAppService whose single method asks the remote service for the tags of a
 * given entity type. It receives them as a list, not a paged result.
 */
using Zaltavan.School.Tags;
using System;
using System.Threading.Tasks;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.DependencyInjection;
using System.Collections.Generic;

namespace Zaltavan.School.Controllers.Tags
{
    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(ITagAppService), typeof(TagClientProxy))]
    public class TagClientProxy : ClientProxyBase<ITagAppService>, ITagAppService
    {
        public virtual async Task<List<EntityTypeTagDto>> GetAllEntityTypeTagsAsync(string entityType)
        {
            // The entity type string is the only argument and is sent keyed by typeof(string).
            return await RequestAsync<List<EntityTypeTagDto>>(nameof(GetAllEntityTypeTagsAsync), new ClientProxyRequestTypeValue
            {
                { typeof(string), entityType }
            });
        }
    }
}
