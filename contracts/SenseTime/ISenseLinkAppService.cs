/*
 * Returns each result as an untyped JsonDocument instead of DTOs; JsonDocument is disposable, so
 * whoever receives one owns it.
 */
using System.Text.Json;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zaltavan.School.SenseTime;

public interface ISenseLinkAppService : IApplicationService
{
    Task<JsonDocument> GetCompanyInfoAsync();

    Task<JsonDocument> GetUsersAsync(GetUsersInput input);

    Task<JsonDocument> MoveInBlackAsync(MoveInBlackInput input);

    Task<JsonDocument> GetGroupsAsync(GetGroupsInput input);
}
