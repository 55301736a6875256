/*
 * Entity stored in T_Task: a Guid key and optional start and end times.
 */
using System;

namespace Jalrinix.TaskSchedule;

public class ScheduledTask
{
    public Guid Id { get; set; }

    public DateTime? StartTime { get; set; }

    public DateTime? EndTime { get; set; }
}
