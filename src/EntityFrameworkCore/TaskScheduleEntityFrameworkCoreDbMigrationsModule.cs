/*
 * Registers the migrations DbContext with ABP's dependency injection so the schema migrator can
 * resolve it. DependsOn loads the task-schedule EF Core module before this one.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

[DependsOn(
    typeof(TaskScheduleEntityFrameworkCoreModule)
    )]
public class TaskScheduleEntityFrameworkCoreDbMigrationsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<TaskScheduleMigrationsDbContext>();
    }
}
