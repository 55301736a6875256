/*
 * Entity stored in T_TaskType, holding only its Guid key.
 */
using System;

namespace Jalrinix.TaskSchedule;

public class TaskType
{
    public Guid Id { get; set; }
}
