namespace Jalrinix.TaskSchedule.EntityFrameworkCore;

public static class TaskScheduleEfCoreEntityExtensionMappings
{
    // Maps extra properties of module entities to columns; no module entity has one here.
    public static void Configure()
    {
    }
}
