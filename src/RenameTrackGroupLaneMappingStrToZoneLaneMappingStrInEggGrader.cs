using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20260602152946_RenameTrackGroupLaneMappingStrToZoneLaneMappingStrInEggGrader")]
    public partial class RenameTrackGroupLaneMappingStrToZoneLaneMappingStrInEggGrader : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renames the index separately because renaming the column leaves the index name
            // unchanged. SQLite renames an index by creating it again on the column, so the
            // column is renamed first. Both renames keep the existing data, so no rows are copied.
            migrationBuilder.RenameColumn(
                name: "TrackGroupLaneMappingStr",
                table: "EggGraders",
                newName: "ZoneLaneMappingStr");

            migrationBuilder.RenameIndex(
                name: "IX_EggGraders_TrackGroupLaneMappingStr",
                table: "EggGraders",
                newName: "IX_EggGraders_ZoneLaneMappingStr");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up with the same two renames in the same order, so applying Up then
            // Down restores the original column and index names.
            migrationBuilder.RenameColumn(
                name: "ZoneLaneMappingStr",
                table: "EggGraders",
                newName: "TrackGroupLaneMappingStr");

            migrationBuilder.RenameIndex(
                name: "IX_EggGraders_ZoneLaneMappingStr",
                table: "EggGraders",
                newName: "IX_EggGraders_TrackGroupLaneMappingStr");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The table as Up leaves it: SQLite creates the renamed index again from it.
            modelBuilder.Entity("EggGraders", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("ZoneLaneMappingStr").HasColumnType("TEXT");
                b.HasKey("Id");
                b.HasIndex("ZoneLaneMappingStr");
            });
        }
    }
}
