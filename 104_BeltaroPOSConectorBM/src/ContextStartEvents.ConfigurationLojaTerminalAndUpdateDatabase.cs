using System;
using System.Configuration;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.SQLite;
using Beltaro.MobHelper;

namespace Beltaro.POSConector.BM
{
    public partial class ContextStartEvents
    {
        /// <summary>
        /// The store this service serves: ID_LOJA of the service's settings, which the update
        /// service writes with the POS store.
        /// </summary>
        private static int GetLoja()
        {
            return int.Parse(ConfigurationExtension.GetConfiguration("ID_LOJA", true).Trim());
        }

        /// <summary>
        /// The terminal of the POS whose database this service shares: its ID_TERMINAL parameter,
        /// 0 when it has none.
        /// </summary>
        private static int GetTerminal()
        {
            using (var conn = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
            using (var cmd = new SQLiteCommand("SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TRIM(TITULO_PARAMETRO) = @titulo", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@titulo", "ID_TERMINAL");
                int.TryParse(Convert.ToString(cmd.ExecuteScalar()).Trim(), out int terminal);
                return terminal;
            }
        }

        /// <summary>
        /// Brings the database to the connector's model with the automatic migrations of
        /// Migrations.Configuration (SQL from SqlMigrator).
        /// </summary>
        private static void UpdateDatabase(ConectorPOS conectorPOS)
        {
            var configuration = new Migrations.Configuration
            {
                TargetDatabase = new DbConnectionInfo(conectorPOS.Database.Connection.ConnectionString, "System.Data.SQLite")
            };
            new DbMigrator(configuration).Update();
        }

        /// <summary>
        /// The update service rewrites this service's configuration file (store, database, bus)
        /// while it runs; its sections are read again so the next reads see those values.
        /// </summary>
        private static void AjustaUpdateXml()
        {
            ConfigurationManager.RefreshSection("appSettings");
            ConfigurationManager.RefreshSection("connectionStrings");
        }
    }
}
