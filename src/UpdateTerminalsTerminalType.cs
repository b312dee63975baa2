using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Helpers;
using Migrations.Sqlite.Data.Seeds;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    public partial class UpdateTerminalsTerminalType : Migration
    {
    }
}
