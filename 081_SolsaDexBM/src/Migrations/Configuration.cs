using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Sql;

namespace SolsaDex.BM.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<SolsaDex>
    {
        /// <summary>
        /// Migration SQL for the SQLite provider comes from SqlMigrator.
        /// </summary>
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            // Schema changes are applied automatically, but a change that would drop data throws
            // instead of running.
            AutomaticMigrationDataLossAllowed = false;

            // Mais informações sobre Migrações: https://msdn.microsoft.com/en-us/data/jj591621#13
            // Override SqlGenerator: http://stackoverflow.com/questions/19924069/entity-framework-5-how-to-use-a-custom-migrations-sqlgenerator

            SetSqlGenerator("System.Data.SQLite" /* <- Invariant Name for SQLite , use auto-complete */, new SqlMigrator());

        }
    }
}
