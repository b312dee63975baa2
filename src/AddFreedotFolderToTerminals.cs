#pragma warning disable CS1591

using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260511131929_AddFreedotFolderToTerminals")]
    public partial class AddFreedotFolderToTerminals : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "FreedotFolder",
                table: "Terminals",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "FreedotFolder",
                table: "Terminals");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // AddJalmeRelUseAltPackingCenterCodeToBOM's Down rebuilds this table from this model.
            modelBuilder.Entity("ExternalJalmeRelBillOfMaterial", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
            });
        }
    }
}
