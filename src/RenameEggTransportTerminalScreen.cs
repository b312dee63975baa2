using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Data.Context.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations {
	[DbContext(typeof(AppDbContext))]
	[Migration("20250506153752_RenameEggTransportTerminalScreen")]
	public partial class RenameEggTransportTerminalScreen : Migration {
		/// <inheritdoc />
		protected override void Up(MigrationBuilder migrationBuilder) {
			RenameScreen(migrationBuilder, "Transport", "EggTransport");
		}

		/// <inheritdoc />
		protected override void Down(MigrationBuilder migrationBuilder) {
			RenameScreen(migrationBuilder, "EggTransport", "Transport");
		}

		private static void RenameScreen(MigrationBuilder migrationBuilder, string name, string newName) {
			migrationBuilder.UpdateData(
				table: "TerminalScreens",
				keyColumns: new[] { "Name" },
				keyColumnTypes: new[] { "TEXT" },
				keyValues: new object[] { name },
				columns: new[] { "Name" },
				columnTypes: new[] { "TEXT" },
				values: new object[] { newName });
		}

		/// <inheritdoc />
		protected override void BuildTargetModel(ModelBuilder modelBuilder) {
			// AddHasQualityControlToProduct's Down rebuilds Product from this model.
			modelBuilder.Entity("Product", b => {
				b.Property<int>("Id").ValueGeneratedOnAdd();
				b.HasKey("Id");
			});
		}
	}
}
