/*
 * ABP module that sets up the HTTP API client layer of the school application. It depends on the
 * contracts module and many framework and module client packages, so their proxies and options are
 * configured first. It then generates static HTTP proxies for every application service interface
 * in the contracts assembly, and registers this assembly's embedded files with the virtual file
 * system.
 */
using Zaltavan.FM;
using EasyAbp.FileManagement;
using EasyAbp.Abp.SettingUi;
using Volo.Abp.AuditLogging;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Gdpr;
using Volo.Abp.Identity;
using Volo.Abp.LanguageManagement;
using Volo.Abp.Modularity;
using Volo.Abp.OpenIddict;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.TextTemplateManagement;
using Volo.Abp.VirtualFileSystem;
using Volo.CmsKit;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Saas.Host;
using Volo.Abp.Account;
using Volo.Abp.Account.Admin;

namespace Zaltavan.School;

/// <summary>
/// DependsOn makes ABP load and configure all of these modules before this one, so the client
/// infrastructure and the other modules' proxies already exist when ConfigureServices runs.
/// </summary>
[DependsOn(
    typeof(SchoolApplicationContractsModule),
    typeof(AbpPermissionManagementHttpApiClientModule),
    typeof(AbpFeatureManagementHttpApiClientModule),
    typeof(AbpHttpClientModule),
    typeof(AbpIdentityHttpApiClientModule),
    typeof(AbpAccountAdminHttpApiClientModule),
    typeof(AbpAccountPublicHttpApiClientModule),
    typeof(SaasHostHttpApiClientModule),
    typeof(AbpAuditLoggingHttpApiClientModule),
    typeof(AbpOpenIddictProHttpApiClientModule),
    typeof(TextTemplateManagementHttpApiClientModule),
    typeof(LanguageManagementHttpApiClientModule),
    typeof(AbpGdprHttpApiClientModule),
    typeof(CmsKitProHttpApiClientModule),
    typeof(AbpSettingManagementHttpApiClientModule),
    typeof(FMHttpApiClientModule)
    )]
[DependsOn(typeof(FileManagementHttpApiClientModule))]
[DependsOn(typeof(AbpSettingUiHttpApiClientModule))]
public class SchoolHttpApiClientModule : AbpModule
{
    public const string RemoteServiceName = "Default";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The proxies are bound to the remote service name from SchoolRemoteServiceConsts, so that
        // name's configured base URL determines where requests go.
        context.Services.AddStaticHttpClientProxies(
            typeof(SchoolApplicationContractsModule).Assembly,
            SchoolRemoteServiceConsts.RemoteServiceName
        );

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Adds the files embedded in this assembly to the virtual file system so they can be
            // read at runtime through AbpVirtualFileSystemOptions.
            options.FileSets.AddEmbedded<SchoolHttpApiClientModule>();
        });
    }
}
