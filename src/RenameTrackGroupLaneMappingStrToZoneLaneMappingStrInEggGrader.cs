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
            // unchanged. Both renames keep the existing data and index entries, so no rows are
            // copied or rebuilt here.
            migrationBuilder.RenameIndex(
                name: "IX_EggGraders_TrackGroupLaneMappingStr",
                table: "EggGraders",
                newName: "IX_EggGraders_ZoneLaneMappingStr");

            migrationBuilder.RenameColumn(
                name: "TrackGroupLaneMappingStr",
                table: "EggGraders",
                newName: "ZoneLaneMappingStr");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up with the same two renames in the same order, so applying Up then
            // Down restores the original column and index names.
            migrationBuilder.RenameIndex(
                name: "IX_EggGraders_ZoneLaneMappingStr",
                table: "EggGraders",
                newName: "IX_EggGraders_TrackGroupLaneMappingStr");

            migrationBuilder.RenameColumn(
                name: "ZoneLaneMappingStr",
                table: "EggGraders",
                newName: "TrackGroupLaneMappingStr");
        }
    }
}
