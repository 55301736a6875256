/*
 * Tests the migrations context factory, a generated down script and a full migration run. The
 * factory tests build a SQL Server context from in-memory configuration. The migration run swaps
 * the provider for an in-memory SQLite connection and then inspects the schema and the migration
 * history.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jalrinix.TaskSchedule.Data;
using Jalrinix.TaskSchedule.EntityFrameworkCore;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore;
using Xunit;

namespace Jalrinix.TaskSchedule;

public class MigrationsTests
{
    /// <summary>
    /// Both the context's connection string and the in-memory configuration key use this value.
    /// StartsWith allows the connection string to carry extra text after it.
    /// </summary>
    private const string ConnectionString = "Data Source=db;Initial Catalog=Tasks";

    private static TaskScheduleMigrationsDbContext CreateDbContext() =>
        new TaskScheduleMigrationsDbContextFactory(new ConfigurationBuilder()
            .AddInMemoryCollection([new("ConnectionStrings:TaskSchedule", ConnectionString)])
            .Build()).CreateDbContext([]);

    [Fact]
    public void Factory_builds_a_SQL_Server_context_matching_the_snapshot()
    {
        using var context = CreateDbContext();

        Assert.StartsWith(ConnectionString, context.Database.GetConnectionString());
        // False means the model the context builds matches the migrations snapshot, so no new
        // migration is needed.
        Assert.False(context.Database.HasPendingModelChanges());
    }

    [Fact]
    public void Factory_throws_without_the_DbMigrator_appsettings()
    {
        // The parameterless factory reads no in-memory configuration, and the test expects some
        // IOException from it.
        Assert.ThrowsAny<IOException>(() => new TaskScheduleMigrationsDbContextFactory().CreateDbContext([]));
    }

    [Fact]
    public void Reverting_Add_Table_TaskType_drops_its_table_and_columns_only()
    {
        using var context = CreateDbContext();

        // Scripting from Add_Table_TaskType back to Init gives the down steps that undo only that
        // migration.
        var script = context.GetService<IMigrator>().GenerateScript("Add_Table_TaskType", "Init");

        Assert.Contains("DROP TABLE [T_TaskType]", script);
        Assert.Contains("DROP COLUMN [EndTime]", script);
        Assert.Contains("DROP COLUMN [StartTime]", script);
        // The closing bracket and semicolon stop the [T_TaskType] drop from matching, so this
        // checks only that T_Task itself survives.
        Assert.DoesNotContain("DROP TABLE [T_Task];", script);
    }

    [Fact]
    public async Task Schema_migrator_applies_the_three_migrations_once()
    {
        using var connection = new SqliteConnection("Data Source=:memory:");
        // An in-memory SQLite database lives only while its connection stays open, so both runs
        // and the query share this one connection.
        connection.Open();
        // PostConfigure runs after the module's Configure, so this configurer replaces the SQL
        // Server one and ignores the connection string argument.
        using var application = await AbpApplicationFactory.CreateAsync<TaskScheduleEntityFrameworkCoreDbMigrationsModule>(
            options => options.Services.PostConfigure<AbpDbContextOptions>(o => o.Configure((builder, _) => builder
                .UseSqlite(connection)
                // The snapshot holds SQL Server column types, so SQLite sees model changes pending.
                .ConfigureWarnings(w => w.Ignore(RelationalEventId.PendingModelChangesWarning)))));
        await application.InitializeAsync();
        var migrator = application.ServiceProvider.GetRequiredService<ITaskScheduleDbSchemaMigrator>();

        await migrator.MigrateAsync();
        // The second run must apply nothing; the history check below would list a migration twice
        // otherwise.
        await migrator.MigrateAsync();

        var database = application.ServiceProvider.GetRequiredService<TaskScheduleMigrationsDbContext>().Database;
        // GLOB treats '_' literally and is case-sensitive, so only T_-prefixed tables match.
        // Assert.Equal compares in order, which also fixes the row order SQLite returns.
        Assert.Equal(
            ["T_Task.Id", "T_Task.EndTime", "T_Task.StartTime", "T_TaskType.Id"],
            database.SqlQueryRaw<string>(
                "SELECT t.name || '.' || c.name AS Value FROM sqlite_master t, pragma_table_info(t.name) c WHERE t.name GLOB 'T_*'").ToList());
        // The applied migrations are read from the history table, and each of the three must
        // appear exactly once, in order.
        Assert.Equal(
            ["20231025063127_Init", "20231102081542_Add_Table_TaskType", "20240220073804_Update_Abp8.0.3"],
            database.GetAppliedMigrations());
    }
}
