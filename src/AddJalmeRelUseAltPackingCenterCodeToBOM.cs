/*
 * Adds a required boolean flag, UseAltPackingCenterCode, to the ExternalJalmeRelBillOfMaterial
 * table, and Down removes it again. BuildTargetModel describes only the Terminals table, with its
 * Id key and FreedotFolder text column.
 */
using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260512102039_AddJalmeRelUseAltPackingCenterCodeToBOM")]
    public partial class AddJalmeRelUseAltPackingCenterCodeToBOM : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the bool is stored as INTEGER (0 or 1). Because the
            // column is non-nullable, the false default fills every existing row with 0.
            migrationBuilder.AddColumn<bool>(
                name: "UseAltPackingCenterCode",
                table: "ExternalJalmeRelBillOfMaterial",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up, and every stored flag value is lost with the column.
            migrationBuilder.DropColumn(
                name: "UseAltPackingCenterCode",
                table: "ExternalJalmeRelBillOfMaterial");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // AddIsJalmeRelPackagingPrintActiveToTerminals' Down rebuilds Terminals from this
            // model, so it lists every column that the table keeps.
            modelBuilder.Entity("Terminals", b =>
            {
                // Id is filled in by the database when a row is inserted.
                b.Property<int>("Id").ValueGeneratedOnAdd();
                // No IsRequired call and nullable reference types disabled, so this TEXT column
                // accepts nulls.
                b.Property<string>("FreedotFolder").HasColumnType("TEXT");
                // Id is the table's primary key.
                b.HasKey("Id");
            });
        }
    }
}
