/*
 * User query by name with plain Page and Size integers.
 */
namespace Zaltavan.School.SenseTime;

public class GetUsersInput
{
    public string Name { get; set; }
    public int Page { get; set; }
    public int Size { get; set; }
}
