using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260512122637_AddIsJalmeRelPackagingPrintActiveToTerminals")]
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

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // InsertCEDocumentType's Down deletes by a key with no column type, so SQLite takes it
            // from this table.
            modelBuilder.Entity("DocumentTypes", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Description").HasColumnType("TEXT");
                b.Property<string>("DocumentTypeType").HasColumnType("TEXT");
                b.HasKey("Id");
            });
        }
    }
}
