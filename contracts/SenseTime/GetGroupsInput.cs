/*
 * Group query paging as plain Page and Size integers, not ABP paging.
 */
namespace Zaltavan.School.SenseTime;

public class GetGroupsInput
{
    public int Page { get; set; }
    public int Size { get; set; }
}
