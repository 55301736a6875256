/*
 * Defines one DbContext whose model combines the tables of several ABP modules with the
 * task-schedule tables, so a single set of migrations can create all of them in one database.
 * OnModelCreating runs the base setup first, and then each module's Configure extension adds its
 * entities to the same ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.AuditLogging.EntityFrameworkCore;
using Volo.Abp.BackgroundJobs.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.FeatureManagement.EntityFrameworkCore;
using Volo.Abp.Identity.EntityFrameworkCore;
using Volo.Abp.IdentityServer.EntityFrameworkCore;
using Volo.Abp.PermissionManagement.EntityFrameworkCore;
using Volo.Abp.SettingManagement.EntityFrameworkCore;
using Volo.Abp.TenantManagement.EntityFrameworkCore;

namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

public class TaskScheduleMigrationsDbContext : AbpDbContext<TaskScheduleMigrationsDbContext>
{
    public TaskScheduleMigrationsDbContext(DbContextOptions<TaskScheduleMigrationsDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Runs AbpDbContext's own model setup before the module mappings are layered on top of it.
        base.OnModelCreating(builder);

        // Each call adds one module's mappings. Removing a call would make the next generated
        // migration drop that module's tables.
        builder.ConfigurePermissionManagement();
        builder.ConfigureSettingManagement();
        builder.ConfigureBackgroundJobs();
        builder.ConfigureAuditLogging();
        builder.ConfigureIdentity();
        builder.ConfigureIdentityServer();
        builder.ConfigureFeatureManagement();
        builder.ConfigureTenantManagement();
        builder.ConfigureTaskSchedule();
    }
}
