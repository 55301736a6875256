/*
 * Schema migration that adds nullable StartTime and EndTime datetime2 columns to T_Task and
 * creates a T_TaskType table keyed by a non-null uniqueidentifier Id. Down undoes both changes.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Jalrinix.TaskSchedule.Migrations
{
    [DbContext(typeof(EntityFrameworkCore.TaskScheduleMigrationsDbContext))]
    [Migration("20231102081542_Add_Table_TaskType")]
    public partial class Add_Table_TaskType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing T_Task rows can gain the column without needing a default
            // value.
            migrationBuilder.AddColumn<DateTime>(
                name: "EndTime",
                table: "T_Task",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "StartTime",
                table: "T_Task",
                type: "datetime2",
                nullable: true);

            // The new table holds only its Guid key, and no foreign key ties it to T_Task here.
            migrationBuilder.CreateTable(
                name: "T_TaskType",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_T_TaskType", x => x.Id);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up, table first and then both columns; dropping the columns discards any
            // stored times.
            migrationBuilder.DropTable(
                name: "T_TaskType");

            migrationBuilder.DropColumn(
                name: "EndTime",
                table: "T_Task");

            migrationBuilder.DropColumn(
                name: "StartTime",
                table: "T_Task");
        }
    }
}
