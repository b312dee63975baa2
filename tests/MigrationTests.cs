using Data.Context;
using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Migrations.Sqlite.Tests
{
    /// <summary>
    /// Each test runs on a new SQLite file, with its context made by the design-time factory, as
    /// the <c>dotnet ef</c> tools make it.
    /// </summary>
    public sealed class MigrationTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.db");
        private readonly AppDbContext _context;

        public MigrationTests()
        {
            _context = new AppDbContextFactory().CreateDbContext(new[] { $"Data Source={_path};Pooling=False" });
        }

        public void Dispose()
        {
            _context.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void AllMigrationsApply()
        {
            _context.Database.Migrate();

            Assert.Empty(_context.Database.GetPendingMigrations());
            Assert.Equal(new[] { "ZoneLaneMappingStr" }, IndexColumns("IX_EggGraders_ZoneLaneMappingStr"));
        }

        private List<string> IndexColumns(string index)
            => _context.Database.SqlQuery<string>($"SELECT name AS Value FROM pragma_index_info({index})").ToList();
    }
}
