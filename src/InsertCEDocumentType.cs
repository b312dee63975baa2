/*
 * Adds one row to the DocumentTypes table with the code "32", and removes it again on rollback. Up
 * inserts the row and Down deletes it. BuildTargetModel describes the table so the column types
 * for those operations can be resolved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Data.Context.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260518093444_InsertCEDocumentType")]
    public partial class InsertCEDocumentType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is left out because the database generates it. The code "32" is written as a
            // string so that it matches the TEXT column.
            migrationBuilder.InsertData(
                table: "DocumentTypes",
                columns: new[] { "Description", "DocumentTypeType" },
                values: new object[,]
                {
                    { "Consulta Electrónica de Factura de Venta", "32" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows are matched by code rather than Id, because the generated Id is not known here.
            // Every row whose code is "32" is removed.
            migrationBuilder.DeleteData(
                table: "DocumentTypes",
                keyColumn: "DocumentTypeType",
                keyValue: "32");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // InsertData names no column types, so SQLite takes them from this table.
            modelBuilder.Entity("DocumentTypes", b =>
            {
                // Because Id is generated when a row is added, InsertData can leave it out.
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Description").HasColumnType("TEXT");
                // This column is TEXT, so key values such as "32" must stay strings.
                b.Property<string>("DocumentTypeType").HasColumnType("TEXT");
                b.HasKey("Id");
            });
        }
    }
}
