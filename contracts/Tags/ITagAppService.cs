/*
 * Lists tags as EntityTypeTagDto items, unpaged, for the entity type named by its string argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.Tags;

public interface ITagAppService : IApplicationService
{
    Task<List<EntityTypeTagDto>> GetAllEntityTypeTagsAsync(string entityType);
}
