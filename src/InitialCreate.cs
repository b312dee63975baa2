/*
 * Creates the starting schema in Up and drops all of it in Down, tied to AppDbContext under the
 * migration id the attribute gives. The thirteen names in KeyOnlyTables each get only an
 * autoincrementing Id. Six more tables are built one by one with their extra columns, and
 * EggGraders also gets one index. Down walks the same thirteen names and then those six, so a
 * table added to Up must also be listed there.
 */
using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <summary>
    /// The schema that the later migrations change, in its plainest form: each table holds its
    /// key and only the columns that a later migration reads, renames, indexes or keys on.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20250505000000_InitialCreate")]
    public partial class InitialCreate : Migration
    {
        /// <summary>
        /// Up and Down both read this array, so adding a name here creates a table with only an Id
        /// and also drops that table on revert.
        /// </summary>
        private static readonly string[] KeyOnlyTables =
        {
            "Terminals", "Product", "ExternalJalmeRelBillOfMaterial",
            "StockInOpname", "StockReconciliation", "StockIn", "StockOutHistory", "StockMovement",
            "SalesOrder", "PurchaseOrder", "ProductPackaging", "PackagingType", "InventoryCount",
        };

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each pass names its primary key PK_ plus the table name, so Terminals gets
            // PK_Terminals, which matches the naming the explicit tables below use.
            foreach (var name in KeyOnlyTables)
            {
                migrationBuilder.CreateTable(
                    name: name,
                    columns: table => new
                    {
                        Id = table.Column<int>(type: "INTEGER", nullable: false)
                            .Annotation("Sqlite:Autoincrement", true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey($"PK_{name}", x => x.Id);
                    });
            }

            // Name is NOT NULL, so any row inserted here must supply it.
            migrationBuilder.CreateTable(
                name: "TerminalScreens",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalScreens", x => x.Id);
                });

            // Both text columns may be null, and a later data step finds its row by
            // DocumentTypeType and reads its Description.
            migrationBuilder.CreateTable(
                name: "DocumentTypes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    DocumentTypeType = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentTypes", x => x.Id);
                });

            // DocumentStatusId holds a status id per document. It is not a foreign key, and
            // neither is DocumentStatusChanges.DocumentId, so either table can be seeded first.
            migrationBuilder.CreateTable(
                name: "Documents",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DocumentStatusId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Documents", x => x.Id);
                });

            // A history row refers to its document only through the integer DocumentId, so nothing
            // stops it from naming a document that does not exist.
            migrationBuilder.CreateTable(
                name: "DocumentStatusChanges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DocumentId = table.Column<int>(type: "INTEGER", nullable: false),
                    DocumentStatusId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentStatusChanges", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "EggGraders",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TrackGroupLaneMappingStr = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraders", x => x.Id);
                });

            // The index name is built from the table and the column. A later column rename is
            // expected to turn it into IX_EggGraders_ZoneLaneMappingStr and to restore this name
            // on revert.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraders_TrackGroupLaneMappingStr",
                table: "EggGraders",
                column: "TrackGroupLaneMappingStr");

            // TracksStr is the column that a later migration renames to ZonesStr.
            migrationBuilder.CreateTable(
                name: "ProductionRunSupplies",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TracksStr = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunSupplies", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Concat appends the six explicitly built tables after the key-only ones. No table
            // here declares a foreign key, so the order of the drops does not matter.
            foreach (var name in KeyOnlyTables.Concat(new[]
            {
                "TerminalScreens", "DocumentTypes", "Documents", "DocumentStatusChanges", "EggGraders",
                "ProductionRunSupplies",
            }))
            {
                migrationBuilder.DropTable(
                    name: name);
            }
        }
    }
}
