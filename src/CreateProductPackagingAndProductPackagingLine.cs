/*
 * Schema migration for the SQLite store of AppDbContext: Up adds an integer NumberOfPackagingLines
 * column to ten existing tables and creates the ProductPackagingLine table, and Down removes them
 * again. Entity Framework Core finds the class through the Migration attribute, runs Up when
 * applying it and Down when reverting it. Both methods cover the same ten tables and one new
 * table, so a change to one method has to be mirrored in the other.
 */
namespace Migrations.Sqlite.Data.Migrations;

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using global::Data.Context.DbContexts;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250618061458_CreateProductPackagingAndProductPackagingLine")]
public partial class CreateProductPackagingAndProductPackagingLine : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each added column is NOT NULL, so rows that already exist need a value, and SQLite
        // refuses to add a NOT NULL column without a non-null default. The defaultValue of 0 fills
        // every existing row; for example, a StockIn row written before this migration reads
        // NumberOfPackagingLines = 0 afterward.
        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "StockInOpname",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "StockReconciliation",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "StockIn",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "StockOutHistory",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "StockMovement",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "SalesOrder",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "PurchaseOrder",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "ProductPackaging",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "PackagingType",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);

        migrationBuilder.AddColumn<int>(
            name: "NumberOfPackagingLines",
            table: "InventoryCount",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);


        // Id is a 64-bit INTEGER primary key marked AUTOINCREMENT, so SQLite does not hand out the
        // id of a deleted row again. ProductPackagingId and ProductId are plain integer columns,
        // because only the primary key constraint is declared here. Quantity is a decimal kept as
        // TEXT because SQLite has no exact decimal type. Its precision of 18 and scale of 10 allow
        // up to 8 digits before the point and 10 after, though SQLite does not enforce these on
        // TEXT. The Guid and DateTime columns are also stored as TEXT.
        migrationBuilder.CreateTable(
            name: "ProductPackagingLine",
            columns: table => new
            {
                Id = table.Column<long>(type: "INTEGER", nullable: false)
                    .Annotation("Sqlite:Autoincrement", true),
                ProductPackagingId = table.Column<int>(type: "INTEGER", nullable: false),
                ProductId = table.Column<int>(type: "INTEGER", nullable: false),
                Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 10, nullable: false),
                CreateBy = table.Column<Guid>(type: "TEXT", maxLength: 256, nullable: false),
                CreateDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                UpdateBy = table.Column<Guid>(type: "TEXT", maxLength: 256, nullable: true),
                UpdateDate = table.Column<DateTime>(type: "TEXT", nullable: true),
            },
            constraints: table => table.PrimaryKey("PK_ProductPackagingLine", x => x.Id));
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down drops the same column from the same ten tables that Up altered, and any counts
        // stored in those columns are lost.
        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "StockInOpname");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "StockReconciliation");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "StockIn");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "StockOutHistory");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "StockMovement");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "SalesOrder");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "PurchaseOrder");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "ProductPackaging");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "PackagingType");

        migrationBuilder.DropColumn(
            name: "NumberOfPackagingLines",
            table: "InventoryCount");

        // Dropping the table deletes every ProductPackagingLine row along with it, so reverting
        // this migration discards all packaging line data.
        migrationBuilder.DropTable(
            name: "ProductPackagingLine");
    }
}
