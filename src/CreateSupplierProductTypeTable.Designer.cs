using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Data.Context.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250516011507_CreateSupplierProductTypeTable")]
    public partial class CreateSupplierProductTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // CreateProductPackagingAndProductPackagingLine's Down rebuilds these tables from this model.
            foreach (var name in new[]
            {
                "StockInOpname", "StockReconciliation", "StockIn", "StockOutHistory", "StockMovement",
                "SalesOrder", "PurchaseOrder", "ProductPackaging", "PackagingType", "InventoryCount",
            })
            {
                modelBuilder.Entity(name, b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd();
                    b.HasKey("Id");
                });
            }
        }
    }
}
