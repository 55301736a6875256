using Jalrinix.TaskSchedule.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Volo.Abp.BackgroundJobs.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

#nullable disable

namespace Jalrinix.TaskSchedule.Migrations
{
    internal partial class TaskScheduleMigrationsDbContextModelSnapshot : ModelSnapshot
    {
    }
}
