using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Data.Context
{
    /// <summary>
    /// Gives the EF Core tools an <see cref="AppDbContext"/> on SQLite: the connection string is
    /// the first argument after <c>--</c> on the <c>dotnet ef</c> line, else <c>Data Source=app.db</c>.
    /// </summary>
    public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
    {
        public AppDbContext CreateDbContext(string[] args)
        {
            var connectionString = args.Length > 0 ? args[0] : "Data Source=app.db";
            var options = new DbContextOptionsBuilder<AppDbContext>()
                .UseSqlite(connectionString)
                .Options;
            return new AppDbContext(options);
        }
    }
}
