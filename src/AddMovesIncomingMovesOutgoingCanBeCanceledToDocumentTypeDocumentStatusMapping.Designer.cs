using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    public partial class AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping : Migration
    {
    }
}
