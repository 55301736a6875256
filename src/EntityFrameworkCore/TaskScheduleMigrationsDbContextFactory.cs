/*
 * Builds the migrations DbContext outside the running application, which EF Core design-time tools
 * need when they add or apply migrations. CreateDbContext first runs the entity extension
 * mappings. It then reads the "TaskSchedule" connection string from the injected configuration, or
 * from the DbMigrator project's appsettings.json when no configuration was given. Finally it
 * points the context at SQL Server.
 */
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;

namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

public class TaskScheduleMigrationsDbContextFactory : IDesignTimeDbContextFactory<TaskScheduleMigrationsDbContext>
{
    private readonly IConfiguration _configuration;
    
    /// <summary>
    /// Leaves _configuration null, so CreateDbContext falls back to BuildConfiguration.
    /// </summary>
    public TaskScheduleMigrationsDbContextFactory()
    {
    }
    
    public TaskScheduleMigrationsDbContextFactory(IConfiguration configuration)
    {
        _configuration = configuration;
    }
    
    public TaskScheduleMigrationsDbContext CreateDbContext(string[] args)
    {
        // Runs before the context is constructed, so the extension mappings are in place when its
        // model is built.
        TaskScheduleEfCoreEntityExtensionMappings.Configure();
        
        var configuration = _configuration ?? BuildConfiguration();

        var builder = new DbContextOptionsBuilder<TaskScheduleMigrationsDbContext>()
                .UseSqlServer(configuration.GetConnectionString("TaskSchedule"));

        return new TaskScheduleMigrationsDbContext(builder.Options);
    }
    
    /// <summary>
    /// Expects the current directory to sit beside the Jalrinix.TaskSchedule.DbMigrator folder.
    /// Because optional is false, AddJsonFile throws if appsettings.json is missing there.
    /// </summary>
    private static IConfigurationRoot BuildConfiguration()
    {
        var builder = new ConfigurationBuilder()
            .SetBasePath(Path.Combine(Directory.GetCurrentDirectory(), "../Jalrinix.TaskSchedule.DbMigrator/"))
            .AddJsonFile("appsettings.json", optional: false);

        return builder.Build();
    }
}
