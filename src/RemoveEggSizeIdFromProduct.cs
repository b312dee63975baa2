/*
 * Declares a partial Entity Framework Core migration class with an empty public constructor.
 */
using Data.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    public partial class RemoveEggSizeIdFromProduct : Migration
    {
        /// <summary>
        /// Does nothing beyond the base Migration constructor.
        /// </summary>
        public RemoveEggSizeIdFromProduct()
        {
        }
    }
}
