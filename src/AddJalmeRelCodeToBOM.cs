#pragma warning disable CS0612, CS0618, CA1861
using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Sqlite.Data.Migrations
{
    public partial class AddJalmeRelCodeToBOM : Migration
    {
    }
}
