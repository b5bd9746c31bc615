/*
 * Sets up Entity Framework migrations for ConectorPOS so that schema changes apply automatically
 * but changes that would lose data are refused, and registers SqlMigrator for the SQLite provider.
 */
using System.Data.Entity.Migrations;

namespace Beltaro.POSConector.BM.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<ConectorPOS>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = false;
            SetSqlGenerator("System.Data.SQLite", new SqlMigrator());
        }
    }
}
