/*
 * Checks the migrations by applying and reverting them on a real SQLite file and comparing the
 * schema or the data at two migration points. The constructor opens the context on a unique
 * temporary path, each test moves it with MigrateTo, and Dispose closes it and deletes the file.
 * Schema checks read every column as a table.column string and compare the sets. Data checks seed
 * rows with raw SQL at one point and read them back after moving up or down.
 */
using Data.Context;
using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Migrations.Sqlite.Tests
{
    /// <summary>
    /// Each test runs on a new SQLite file, with its context made by the design-time factory, as
    /// the <c>dotnet ef</c> tools make it, and moves it with EF's migrator.
    /// </summary>
    public sealed class MigrationTests : IDisposable
    {
        /// <summary>
        /// The GUID in N format gives a file name of 32 hex digits with no dashes, so each test
        /// instance works on its own database.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.db");
        private readonly AppDbContext _context;

        public MigrationTests()
        {
            // Pooling=False makes the SQLite connection really close when the context is disposed,
            // so the file is no longer held open when Dispose deletes it.
            _context = new AppDbContextFactory().CreateDbContext(new[] { $"Data Source={_path};Pooling=False" });
        }

        public void Dispose()
        {
            _context.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void AllMigrationsApplyAndZeroRevertsThemAll()
        {
            _context.Database.Migrate();
            Assert.Empty(_context.Database.GetPendingMigrations());

            // Reverting to InitialDatabase runs every Down. Only EF's own history and lock tables
            // may remain, so a Down that leaves a table behind makes the list longer.
            MigrateTo(Migration.InitialDatabase);
            // The NOT LIKE filter leaves out sqlite_sequence, which SQLite creates for
            // AUTOINCREMENT tables.
            Assert.Equal(
                new[] { "__EFMigrationsHistory", "__EFMigrationsLock" },
                Strings($"SELECT name AS Value FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name"));
        }

        [Theory]
        [InlineData("AddHasQualityControlToProduct", "Product.HasQualityControl", "")]
        [InlineData("CreateSupplierProductTypeTable", "SupplierProductType.Id SupplierProductType.SupplierId SupplierProductType.ProductTypeId", "")]
        [InlineData("CreateProductPackagingAndProductPackagingLine",
            "StockInOpname.NumberOfPackagingLines StockReconciliation.NumberOfPackagingLines StockIn.NumberOfPackagingLines "
            + "StockOutHistory.NumberOfPackagingLines StockMovement.NumberOfPackagingLines SalesOrder.NumberOfPackagingLines "
            + "PurchaseOrder.NumberOfPackagingLines ProductPackaging.NumberOfPackagingLines PackagingType.NumberOfPackagingLines "
            + "InventoryCount.NumberOfPackagingLines ProductPackagingLine.Id ProductPackagingLine.ProductPackagingId "
            + "ProductPackagingLine.ProductId ProductPackagingLine.Quantity ProductPackagingLine.CreateBy "
            + "ProductPackagingLine.CreateDate ProductPackagingLine.UpdateBy ProductPackagingLine.UpdateDate", "")]
        [InlineData("AddFreedotFolderToTerminals", "Terminals.FreedotFolder", "")]
        [InlineData("AddJalmeRelUseAltPackingCenterCodeToBOM", "ExternalJalmeRelBillOfMaterial.UseAltPackingCenterCode", "")]
        [InlineData("AddIsJalmeRelPackagingPrintActiveToTerminals", "Terminals.IsJalmeRelPackagingPrintActive", "")]
        [InlineData("RenameTracksStrToZonesStrInProductionRunSupply", "ProductionRunSupplies.ZonesStr", "ProductionRunSupplies.TracksStr")]
        public void SchemaMigrationMakesItsChangeAndDownTakesItAway(string migration, string added, string removed)
        {
            var ids = _context.Database.GetMigrations().ToList();
            // Takes the migration just before the one under test from EF's ordered id list. Ids
            // carry a timestamp prefix, so the match is on the _Name suffix. A name that is not
            // found gives index -2 and makes the lookup throw.
            var previous = ids[ids.FindIndex(id => id.EndsWith("_" + migration)) - 1];

            // Going up and then back down means the "before" snapshot is taken after Down has run,
            // so one pair of snapshots checks both directions.
            MigrateTo(migration);
            var after = Columns();
            MigrateTo(previous);
            var before = Columns();

            // strict makes the match exact. For the TracksStr rename, after minus before is
            // ProductionRunSupplies.ZonesStr and before minus after is
            // ProductionRunSupplies.TracksStr, so a rename shows as one column added and one
            // removed. An empty string splits into no entries at all.
            Assert.Equivalent(added.Split(' ', StringSplitOptions.RemoveEmptyEntries), after.Except(before), strict: true);
            Assert.Equivalent(removed.Split(' ', StringSplitOptions.RemoveEmptyEntries), before.Except(after), strict: true);
        }

        [Fact]
        public void RenameEggTransportTerminalScreenRenamesOnlyTransport()
        {
            // The rows are seeded before the rename runs, so the test sees how it treats existing
            // data: the Transport row must change while the Reception row stays as it is.
            MigrateTo("InitialCreate");
            _context.Database.ExecuteSql($"INSERT INTO TerminalScreens (Name) VALUES ({"Transport"}), ({"Reception"})");

            MigrateTo("RenameEggTransportTerminalScreen");
            Assert.Equal(new[] { "EggTransport", "Reception" }, Strings($"SELECT Name AS Value FROM TerminalScreens ORDER BY Id"));

            MigrateTo("InitialCreate");
            Assert.Equal(new[] { "Transport", "Reception" }, Strings($"SELECT Name AS Value FROM TerminalScreens ORDER BY Id"));
        }

        [Fact]
        public void BackfillDocumentStatusChangesAddsTheCurrentStatusWhereNoneIsRecorded()
        {
            // Seeds the data before the backfill. Document 1 has no history. Document 2 has a
            // history entry with status 3 while its current status is 6. The expected 1:5 and 2:3
            // mean that only the document without history gains a row.
            MigrateTo("CreateProductPackagingAndProductPackagingLine");
            _context.Database.ExecuteSql($"INSERT INTO Documents (Id, DocumentStatusId) VALUES ({1}, {5}), ({2}, {6})");
            _context.Database.ExecuteSql($"INSERT INTO DocumentStatusChanges (DocumentId, DocumentStatusId) VALUES ({2}, {3})");

            MigrateTo("BackfillDocumentStatusChanges");

            Assert.Equal(
                new[] { "1:5", "2:3" },
                Strings($"SELECT DocumentId || ':' || DocumentStatusId AS Value FROM DocumentStatusChanges ORDER BY DocumentId"));
        }

        [Fact]
        public void InsertCEDocumentTypeInsertsItsRowAndDownDeletesIt()
        {
            // The query is built once and run twice, so the same lookup shows the row present
            // after Up and gone after Down.
            FormattableString description = $"SELECT Description AS Value FROM DocumentTypes WHERE DocumentTypeType = {"32"}";

            MigrateTo("InsertCEDocumentType");
            Assert.Equal(new[] { "Consulta Electrónica de Factura de Venta" }, Strings(description));

            MigrateTo("AddIsJalmeRelPackagingPrintActiveToTerminals");
            Assert.Empty(Strings(description));
        }

        [Fact]
        public void RenameEggGraderMappingKeepsValuesAndRenamesTheIndex()
        {
            MigrateTo("RenameTracksStrToZonesStrInProductionRunSupply");
            _context.Database.ExecuteSql($"INSERT INTO EggGraders (TrackGroupLaneMappingStr) VALUES ({"1-2"})");

            MigrateTo("RenameTrackGroupLaneMappingStrToZoneLaneMappingStrInEggGrader");
            Assert.Equal(new[] { "1-2" }, Strings($"SELECT ZoneLaneMappingStr AS Value FROM EggGraders"));
            Assert.Equal(new[] { "ZoneLaneMappingStr" }, IndexColumns("IX_EggGraders_ZoneLaneMappingStr"));

            MigrateTo("RenameTracksStrToZonesStrInProductionRunSupply");
            Assert.Equal(new[] { "1-2" }, Strings($"SELECT TrackGroupLaneMappingStr AS Value FROM EggGraders"));
            Assert.Equal(new[] { "TrackGroupLaneMappingStr" }, IndexColumns("IX_EggGraders_TrackGroupLaneMappingStr"));
            Assert.Empty(IndexColumns("IX_EggGraders_ZoneLaneMappingStr"));
        }

        [Fact]
        public void RevertThatRebuildsATableKeepsItsRowsAndOtherColumns()
        {
            MigrateTo("AddIsJalmeRelPackagingPrintActiveToTerminals");
            // Both Terminals columns get a value. Reverting the later column, whether it is
            // dropped in place or by rebuilding the table, must carry the row through with its
            // FreedotFolder value kept.
            _context.Database.ExecuteSql($"INSERT INTO Terminals (FreedotFolder, IsJalmeRelPackagingPrintActive) VALUES ({"/freedot"}, {true})");

            MigrateTo("AddJalmeRelUseAltPackingCenterCodeToBOM");

            Assert.Equal(new[] { "/freedot" }, Strings($"SELECT FreedotFolder AS Value FROM Terminals"));
        }

        /// <summary>
        /// Moves up or down to the named migration, applying or reverting every migration in
        /// between; the name is given without its timestamp prefix.
        /// </summary>
        private void MigrateTo(string target) => _context.GetService<IMigrator>().Migrate(target);

        /// <summary>
        /// SqlQuery&lt;string&gt; reads a scalar query from its column named Value, which is why
        /// every query here aliases its column AS Value. Interpolated values are sent as
        /// parameters.
        /// </summary>
        private List<string> Strings(FormattableString sql) => _context.Database.SqlQuery<string>(sql).ToList();

        /// <summary>
        /// Lists every column of every table, EF's own tables included, as table.column. There is
        /// no ORDER BY, so callers compare the results only as sets.
        /// </summary>
        private List<string> Columns()
            => Strings($"SELECT m.name || '.' || p.name AS Value FROM sqlite_master AS m JOIN pragma_table_info(m.name) AS p WHERE m.type = 'table'");

        private List<string> IndexColumns(string index)
            => Strings($"SELECT name AS Value FROM pragma_index_info({index})");
    }
}
