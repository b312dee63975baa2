using Microsoft.EntityFrameworkCore;

namespace Data.Context.DbContexts
{
    /// <summary>
    /// The app's SQLite database. The migrations in this project build its schema; no job here
    /// reads an entity, so it maps none.
    /// </summary>
    public class AppDbContext : DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext> options)
            : base(options)
        {
        }
    }
}
