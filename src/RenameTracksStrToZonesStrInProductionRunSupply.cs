/*
 * Renames one column of the ProductionRunSupplies table through an Entity Framework Core
 * migration: Up turns TracksStr into ZonesStr and Down turns it back, so running Up and then Down
 * restores the earlier schema. BuildTargetModel describes the model as it stands after this
 * migration, with EggGraders keyed on Id and indexed on TrackGroupLaneMappingStr.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Data.Context.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260601120906_RenameTracksStrToZonesStrInProductionRunSupply")]
    public partial class RenameTracksStrToZonesStrInProductionRunSupply : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename, unlike dropping and re-adding the column, keeps the stored values.
            migrationBuilder.RenameColumn(
                name: "TracksStr",
                table: "ProductionRunSupplies",
                newName: "ZonesStr");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up with name and newName swapped.
            migrationBuilder.RenameColumn(
                name: "ZonesStr",
                table: "ProductionRunSupplies",
                newName: "TracksStr");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // RenameTrackGroupLaneMappingStrToZoneLaneMappingStrInEggGrader's Down creates the old
            // index again from this table.
            modelBuilder.Entity("EggGraders", b =>
            {
                // ValueGeneratedOnAdd lets the database assign Id when a row is inserted.
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("TrackGroupLaneMappingStr").HasColumnType("TEXT");
                b.HasKey("Id");
                b.HasIndex("TrackGroupLaneMappingStr");
            });
        }
    }
}
