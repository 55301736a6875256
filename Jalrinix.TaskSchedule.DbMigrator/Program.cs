/*
 * Starts the ABP application from the migrations module, reading configuration from the
 * executable's folder, then runs the schema migrator once and shuts down. Initialization must come
 * before resolving the migrator.
 */
using System;
using Jalrinix.TaskSchedule.Data;
using Jalrinix.TaskSchedule.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

using var application = await AbpApplicationFactory.CreateAsync<TaskScheduleEntityFrameworkCoreDbMigrationsModule>(
    options => options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();
await application.ServiceProvider.GetRequiredService<ITaskScheduleDbSchemaMigrator>().MigrateAsync();
await application.ShutdownAsync();
