/*
 * Declares a partial Entity Framework Core migration with an empty parameterless constructor.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Sqlite.Data.Migrations;

/// <inheritdoc />
public partial class AddPackingMaterialTransportTerminalScreen : Migration
{
    public AddPackingMaterialTransportTerminalScreen() { }
}
