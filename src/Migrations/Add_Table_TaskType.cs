using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Jalrinix.TaskSchedule.Migrations
{
    public partial class Add_Table_TaskType : Migration
    {
        /// <summary>
        /// Reverts this migration: drops T_TaskType and removes the StartTime and EndTime columns
        /// from T_Task, discarding any data they hold.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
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
