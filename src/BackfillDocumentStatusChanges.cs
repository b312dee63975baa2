using Data.Context.DbContexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250801110900_BackfillDocumentStatusChanges")]
    public partial class BackfillDocumentStatusChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(
                @"INSERT INTO ""DocumentStatusChanges"" (""DocumentId"", ""DocumentStatusId"")
                  SELECT d.""Id"", d.""DocumentStatusId""
                  FROM ""Documents"" AS d
                  WHERE NOT EXISTS (
                      SELECT 1 FROM ""DocumentStatusChanges"" AS c WHERE c.""DocumentId"" = d.""Id"");");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Backfilled rows can't be told apart from recorded status changes, so they are kept.
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // AddFreedotFolderToTerminals' Down rebuilds Terminals from this model.
            modelBuilder.Entity("Terminals", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
            });
        }
    }
}
