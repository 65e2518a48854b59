// Stands in for the client modules of ABP, EasyAbp and Zaltavan.FM that no registry here serves:
// empty modules under the names the School client depends on; their own proxies are not rebuilt.
using Volo.Abp.Modularity;

namespace Volo.Abp.PermissionManagement
{
    /// <summary>
    /// These modules carry no DependsOn attributes, so depending on one pulls in nothing. ABP's
    /// client modules depend on their contracts and HTTP client modules.
    /// </summary>
    public class AbpPermissionManagementHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.Identity
{
    public class AbpIdentityHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.Account.Admin
{
    public class AbpAccountAdminHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.Account
{
    public class AbpAccountPublicHttpApiClientModule : AbpModule { }
}

namespace Volo.Saas.Host
{
    public class SaasHostHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.AuditLogging
{
    public class AbpAuditLoggingHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.OpenIddict
{
    public class AbpOpenIddictProHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.TextTemplateManagement
{
    public class TextTemplateManagementHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.LanguageManagement
{
    public class LanguageManagementHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.Gdpr
{
    public class AbpGdprHttpApiClientModule : AbpModule { }
}

namespace Volo.CmsKit
{
    public class CmsKitProHttpApiClientModule : AbpModule { }
}

namespace Volo.Abp.SettingManagement
{
    public class AbpSettingManagementHttpApiClientModule : AbpModule { }
}

namespace Zaltavan.FM
{
    public class FMHttpApiClientModule : AbpModule { }
}

namespace EasyAbp.FileManagement
{
    public class FileManagementHttpApiClientModule : AbpModule { }
}

namespace EasyAbp.Abp.SettingUi
{
    public class AbpSettingUiHttpApiClientModule : AbpModule { }
}
