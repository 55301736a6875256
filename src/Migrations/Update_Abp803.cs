using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Jalrinix.TaskSchedule.Migrations
{
    [DbContext(typeof(EntityFrameworkCore.TaskScheduleMigrationsDbContext))]
    [Migration("20240220073804_Update_Abp8.0.3")]
    public partial class Update_Abp803 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
