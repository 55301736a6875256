/*
 * Contract for one schema migration run, awaited by the migrator program and the tests.
 */
using System.Threading.Tasks;

namespace Jalrinix.TaskSchedule.Data;

public interface ITaskScheduleDbSchemaMigrator
{
    Task MigrateAsync();
}
