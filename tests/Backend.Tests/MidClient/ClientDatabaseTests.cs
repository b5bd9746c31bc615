using System.IO;
using Beltaro.Mid_e.Client.BLL.Classes;
using Xunit;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// The store client's database (090) as the settings window makes it through 129's DatabaseFactory: the DAL's
    /// scripts run on SQLite in Database/ beside the DAL's assembly.
    /// </summary>
    [Collection("ClientDatabase")]
    public class ClientDatabaseTests
    {
        /// <summary>
        /// A new database carries every table and fixed row the scripts make and is stamped with the running version,
        /// so the upgrade the service runs on each cycle finds nothing to do on it.
        /// </summary>
        [Fact]
        public void ANewDatabaseIsMadeByTheScriptsAndStampedWithTheRunningVersion()
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(DatabaseFactory).Assembly.Location), "Database");
            string file = Path.Combine(folder, "ClientDB.sqlite");
            Directory.CreateDirectory(folder);
            File.Delete(file);
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try
            {
                var database = new DatabaseFactory();
                database.GerarDataBase();

                Assert.Equal(Beltaro.Mid_e.Client.DAL.Util.GetNewVersion(), database.ExecutaSelect("SELECT versao FROM configuracoes"));
                Assert.Equal("0", database.ExecutaSelect("SELECT COUNT(*) FROM configuracoes WHERE Id_configuracoes <> 1"));
                Assert.Equal("Desabilitado", database.ExecutaSelect("SELECT Nome_Fabricante FROM fabricantes_autorizados WHERE Id_fabricante = 90"));
                Assert.Equal("27", database.ExecutaSelect("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name <> 'sqlite_sequence'"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
