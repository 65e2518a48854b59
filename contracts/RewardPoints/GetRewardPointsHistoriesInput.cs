/*
 * Points-history query: ABP paging fields from the base plus free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Zaltavan.School.RewardPoints;

public class GetRewardPointsHistoriesInput : PagedResultRequestDto
{
    public string FilterText { get; set; }
}
