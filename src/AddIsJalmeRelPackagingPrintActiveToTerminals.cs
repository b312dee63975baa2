using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(global::Data.Context.DbContexts.AppDbContext))]
    [Migration("20260512122637_AddIsJalmeRelPackagingPrintActiveToTerminals")]
    /// <inheritdoc />
    public partial class AddIsJalmeRelPackagingPrintActiveToTerminals : Migration
    {
    }
}
