/*
 * Declares an Entity Framework Core migration class, disabling nullable annotations for its code.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.Sqlite.Data.Migrations
{
    public partial class RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping : Migration
    {
        /// <summary>
        /// The empty body leaves all construction to the Migration base constructor.
        /// </summary>
        public RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping()
        {
        }
    }
}
