/*
 * ABP module for the EF Core layer. It sets up extension-property mappings in
 * PreConfigureServices, so they exist before any module's ConfigureServices runs, then chooses SQL
 * Server as the provider in AbpDbContextOptions.
 */
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

public class TaskScheduleEntityFrameworkCoreModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        TaskScheduleEfCoreEntityExtensionMappings.Configure();
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpDbContextOptions>(options => options.UseSqlServer());
    }
}
