/*
 * String constants naming this module's remote service and module.
 */
namespace Zaltavan.School;

public static class SchoolRemoteServiceConsts
{
    public const string RemoteServiceName = "School";

    public const string ModuleName = "school";
}
