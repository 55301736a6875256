/*
 * Records the model left by the latest migration. EF Core compares it with the current
 * TaskScheduleMigrationsDbContext model to work out what the next migration must change.
 * BuildModel describes two entities: ScheduledTask in table T_Task and TaskType in table
 * T_TaskType. Each is keyed by a Guid Id whose value is generated when the row is added.
 */
using System;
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
    [DbContext(typeof(TaskScheduleMigrationsDbContext))]
    internal partial class TaskScheduleMigrationsDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Stores the tool version and the 128-character limit used when the schema names were
            // produced.
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes SQL Server identity columns the default value strategy for integer keys; both
            // keys below are Guids.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Jalrinix.TaskSchedule.ScheduledTask", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Both times are nullable, so a task can exist with neither set. The datetime2
                    // columns carry no time-zone offset.
                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("StartTime")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    // A null schema places the table in the database's default schema.
                    b.ToTable("T_Task", (string)null);
                });

            modelBuilder.Entity("Jalrinix.TaskSchedule.TaskType", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.ToTable("T_TaskType", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
