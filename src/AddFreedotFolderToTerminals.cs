#pragma warning disable CS1591

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::Data.Context.DbContexts.AppDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20260511131929_AddFreedotFolderToTerminals")]
    public partial class AddFreedotFolderToTerminals : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "FreedotFolder",
                table: "Terminals",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "FreedotFolder",
                table: "Terminals");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // AddJalmeRelUseAltPackingCenterCodeToBOM's Down rebuilds this table from this model.
            modelBuilder.Entity("ExternalJalmeRelBillOfMaterial", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.HasKey("Id");
            });
        }
    }
}
