/*
 * Sets up Entity Framework migrations for AutorizacaoContext so that model changes are applied
 * automatically.
 */
namespace Beltaro.Framework.Autorizacao.BM.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using Beltaro.POSConector.BM.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<AutorizacaoContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            // Automatic migrations that would lose data are refused instead of being run.
            AutomaticMigrationDataLossAllowed = false;

            // For the SQL Server provider, migration SQL comes from SqlMigrator.
            SetSqlGenerator("System.Data.SqlClient", new SqlMigrator());
        }
    }
}
