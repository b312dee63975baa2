/*
 * Declares an Entity Framework Core migration class whose public parameterless constructor
 * performs no setup or initialization.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Helpers;
using SqlKata;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations;

/// <inheritdoc />
public partial class BackfillEggGraderVirtualLocations : Migration
{
    public BackfillEggGraderVirtualLocations()
    {
    }
}
