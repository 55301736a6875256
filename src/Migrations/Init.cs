using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Jalrinix.TaskSchedule.EntityFrameworkCore;

namespace Jalrinix.TaskSchedule.Migrations;

public partial class Init : Migration
{
}
