/*
 * Maps ScheduledTask to table T_Task and TaskType to T_TaskType on a ModelBuilder. Renaming either
 * changes the table that migrations create.
 */
using Microsoft.EntityFrameworkCore;

namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

public static class TaskScheduleDbContextModelCreatingExtensions
{
    public static void ConfigureTaskSchedule(this ModelBuilder builder)
    {
        builder.Entity<ScheduledTask>(b => b.ToTable("T_Task"));
        builder.Entity<TaskType>(b => b.ToTable("T_TaskType"));
    }
}
