/*
 * Empty ABP module class that declares these contracts as a module.
 */
using Volo.Abp.Modularity;

namespace Zaltavan.School;

public class SchoolApplicationContractsModule : AbpModule
{
}
