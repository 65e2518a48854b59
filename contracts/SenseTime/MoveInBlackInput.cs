/*
 * Carries a long user id, unlike the Guid ids used elsewhere.
 */
namespace Zaltavan.School.SenseTime;

public class MoveInBlackInput
{
    public long UserId { get; set; }
}
