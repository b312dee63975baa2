using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(global::Data.Context.DbContexts.AppDbContext))]
    [Migration("20260512122637_AddIsJalmeRelPackagingPrintActiveToTerminals")]
    /// <inheritdoc />
    public partial class AddIsJalmeRelPackagingPrintActiveToTerminals : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsJalmeRelPackagingPrintActive",
                table: "Terminals",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "IsJalmeRelPackagingPrintActive",
                table: "Terminals");
        }
    }
}
