#pragma warning disable CS1591

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::Data.Context.DbContexts.AppDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20260511131929_AddFreedotFolderToTerminals")]
    public partial class AddFreedotFolderToTerminals : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
