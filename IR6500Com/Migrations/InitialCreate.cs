/*
 * Creates and removes the SQLite Profiles table, which holds one row per saved profile. Each row
 * has an auto-numbered integer key, twenty-six required text settings, an EmergencyStop flag and a
 * Name. EF Core runs Up when the database is brought to this migration and Down when it is rolled
 * back past it, so the two must stay exact inverses.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace IR6500Com.Migrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is declared nullable: false, so SQLite rejects an insert that leaves
            // any of them null. The numeric-looking settings are TEXT, so the database stores them
            // as given and never checks that they parse as numbers. The bool EmergencyStop is
            // stored as INTEGER 0 or 1.
            migrationBuilder.CreateTable(
                name: "Profiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    L1 = table.Column<string>(type: "TEXT", nullable: false),
                    L2 = table.Column<string>(type: "TEXT", nullable: false),
                    L3 = table.Column<string>(type: "TEXT", nullable: false),
                    L4 = table.Column<string>(type: "TEXT", nullable: false),
                    L5 = table.Column<string>(type: "TEXT", nullable: false),
                    L6 = table.Column<string>(type: "TEXT", nullable: false),
                    L7 = table.Column<string>(type: "TEXT", nullable: false),
                    L8 = table.Column<string>(type: "TEXT", nullable: false),
                    R1 = table.Column<string>(type: "TEXT", nullable: false),
                    R2 = table.Column<string>(type: "TEXT", nullable: false),
                    R3 = table.Column<string>(type: "TEXT", nullable: false),
                    R4 = table.Column<string>(type: "TEXT", nullable: false),
                    R5 = table.Column<string>(type: "TEXT", nullable: false),
                    R6 = table.Column<string>(type: "TEXT", nullable: false),
                    R7 = table.Column<string>(type: "TEXT", nullable: false),
                    R8 = table.Column<string>(type: "TEXT", nullable: false),
                    Hb = table.Column<string>(type: "TEXT", nullable: false),
                    T1 = table.Column<string>(type: "TEXT", nullable: false),
                    T2 = table.Column<string>(type: "TEXT", nullable: false),
                    T3 = table.Column<string>(type: "TEXT", nullable: false),
                    T4 = table.Column<string>(type: "TEXT", nullable: false),
                    T5 = table.Column<string>(type: "TEXT", nullable: false),
                    T6 = table.Column<string>(type: "TEXT", nullable: false),
                    T7 = table.Column<string>(type: "TEXT", nullable: false),
                    T8 = table.Column<string>(type: "TEXT", nullable: false),
                    MaxDelta = table.Column<string>(type: "TEXT", nullable: false),
                    EmergencyStop = table.Column<bool>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Id alone is the key, so two profiles may share the same Name. The
                    // Autoincrement annotation on Id makes SQLite issue increasing keys without
                    // reusing those of deleted rows.
                    table.PrimaryKey("PK_Profiles", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored profile with it, so rolling back this
            // migration loses data, not just schema.
            migrationBuilder.DropTable(
                name: "Profiles");
        }
    }
}
