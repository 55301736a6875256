/*
 * Applies pending Entity Framework Core migrations to the task-schedule database. It resolves the
 * migrations DbContext from the injected service provider and calls MigrateAsync on that context's
 * database.
 */
using System;
using System.Threading.Tasks;
using Jalrinix.TaskSchedule.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

public class EntityFrameworkCoreTaskScheduleDbSchemaMigrator
    : ITaskScheduleDbSchemaMigrator, ITransientDependency
{
    private readonly IServiceProvider _serviceProvider;

    public EntityFrameworkCoreTaskScheduleDbSchemaMigrator(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// GetRequiredService throws if TaskScheduleMigrationsDbContext is not registered;
    /// TaskScheduleEntityFrameworkCoreDbMigrationsModule registers it through AddAbpDbContext.
    /// </summary>
    public async Task MigrateAsync()
    {
        await _serviceProvider
            .GetRequiredService<TaskScheduleMigrationsDbContext>()
            .Database
            .MigrateAsync();
    }
}
