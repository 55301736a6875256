// Stand-in for the mappings of ABP's modules, which are not served here: they map no table.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.PermissionManagement.EntityFrameworkCore
{
    /// <summary>
    /// Each stub method here has an empty body and maps nothing, unlike ABP's, which configure that
    /// module's entities and tables.
    /// </summary>
    public static class ModelBuilderExtensions { public static void ConfigurePermissionManagement(this ModelBuilder builder) { } }
}

namespace Volo.Abp.SettingManagement.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureSettingManagement(this ModelBuilder builder) { } }
}

namespace Volo.Abp.BackgroundJobs.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureBackgroundJobs(this ModelBuilder builder) { } }
}

namespace Volo.Abp.AuditLogging.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureAuditLogging(this ModelBuilder builder) { } }
}

namespace Volo.Abp.Identity.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureIdentity(this ModelBuilder builder) { } }
}

namespace Volo.Abp.IdentityServer.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureIdentityServer(this ModelBuilder builder) { } }
}

namespace Volo.Abp.FeatureManagement.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureFeatureManagement(this ModelBuilder builder) { } }
}

namespace Volo.Abp.TenantManagement.EntityFrameworkCore
{
    public static class ModelBuilderExtensions { public static void ConfigureTenantManagement(this ModelBuilder builder) { } }
}
