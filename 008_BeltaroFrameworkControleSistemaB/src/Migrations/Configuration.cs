/*
 * Configures Entity Framework 6 migrations for ControleSistemaContext: model changes apply
 * automatically, changes that would lose data are refused, and SQL Server migration SQL comes from
 * SqlMigrator.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Sql;
using Beltaro.Tools;
using Beltaro.POSConector.BM.Migrations;

namespace Beltaro.Framework.ControleSistema.BM.Migrations
{
   internal sealed class Configuration : DbMigrationsConfiguration<Beltaro.Framework.ControleSistema.BM.ControleSistemaContext>
   {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = false;            
            SetSqlGenerator("System.Data.SqlClient", new SqlMigrator());
        }
    }
}
