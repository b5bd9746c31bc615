using System.Data.SQLite;
using System.IO;
using System.Linq;
using Beltaro.UpdateVersion.SQLite;
using Xunit;

namespace Backend.Tests.UpdateVersion
{
    /// <summary>
    /// Each job of the updater, seen from outside while it runs (UpdaterRun): what it reports to
    /// the back office and what it leaves on the machine.
    /// </summary>
    public class UpdateVersionTests : IClassFixture<UpdaterRun>
    {
        private readonly UpdaterRun _Run;

        public UpdateVersionTests(UpdaterRun run)
        {
            _Run = run;
        }

        [Fact]
        public void CheckFindsTheNewVersionAndSchedulesIt()
        {
            Assert.True(UpdaterRun.WaitFor(() => _Run.ReportedInstalled("0") && _Run.ReportedHistory("Agendamento cadastrado em", false)));
        }

        [Fact]
        public void DownloadBringsThePackageFromTheBackOffice()
        {
            string Downloaded() => Directory.Exists(Path.Combine(_Run.Root, "Download"))
                ? Directory.GetFiles(Path.Combine(_Run.Root, "Download"), "Beltaro.Demo-1.0.1.zip", SearchOption.AllDirectories).FirstOrDefault() : null;

            Assert.True(UpdaterRun.WaitFor(() => Downloaded() != null && _Run.ReportedHistory("Alteração no Status do Download. De: Não Baixado para Baixado", false)));
            Assert.Equal(File.ReadAllBytes(Path.Combine(_Run.Root, "versions", "Beltaro.Demo", "1.0.1", "Beltaro.Demo-1.0.1.zip")), File.ReadAllBytes(Downloaded()));
        }

        [Fact]
        public void InstallRunsTheVersionsSetup()
        {
            var installed = Path.Combine(_Run.Root, "installed", "Beltaro.Demo", "Beltaro.Demo.txt");

            Assert.True(UpdaterRun.WaitFor(() => File.Exists(installed)));
            Assert.Equal("Beltaro.Demo 1.0.1", File.ReadAllText(installed).Trim());
        }

        [Fact]
        public void ReportSendsTheSuccessAndTheInstalledVersion()
        {
            Assert.True(UpdaterRun.WaitFor(() => _Run.ReportedHistory("Instalação do aplicativo Beltaro.Demo concluída com sucesso.", true) && _Run.ReportedInstalled("1.0.1")));
        }

        [Fact]
        public void AutoUpdateInstallsTheUpdatersOwnNewVersion()
        {
            Assert.True(UpdaterRun.WaitFor(() => File.Exists(Path.Combine(_Run.Root, "updater-2.0.0", "Beltaro.UpdateVersion.txt")) && _Run.ReportedInstalled("2.0.0")));
        }

        [Fact]
        public void AlertInstallsTheVersionTheUserIsAskedAbout()
        {
            Assert.True(UpdaterRun.WaitFor(() => _Run.ReportedHistory("Aguardando ação do usuário para a instalação do aplicativo Beltaro.Alerta.", false)
                                                 && _Run.ReportedHistory("Instalação do aplicativo Beltaro.Alerta concluída com sucesso.", true)));
        }

        [Fact]
        public void SettingsOfAnOldInstallAreMigratedPastAnEmptyOldTable()
        {
            // An old install whose MIDe Client table holds no row; the POS settings come after it.
            using (var conn = new SQLiteConnection("Data Source=:memory:"))
            {
                conn.Open();
                var parametros = new TbParametros();
                parametros.CreateTable(conn);
                new SQLiteCommand("CREATE TABLE MIDE_CONFIG (ID_MIDE_CONFIG INTEGER PRIMARY KEY, ID_LOJA VARCHAR (10)); "
                    + "CREATE TABLE POS_CONFIG (ID_POS_CONFIG INTEGER PRIMARY KEY, ID_LOJA VARCHAR (10)); "
                    + "INSERT INTO POS_CONFIG (ID_LOJA) VALUES ('7');", conn).ExecuteNonQuery();

                parametros.InsertDefaultDados(conn);

                // The caller's connection stays open, and the POS setting is in PARAMETROS.
                Assert.Equal("7", new SQLiteCommand("SELECT VALOR FROM PARAMETROS WHERE TITULO = 'ID_LOJA'", conn).ExecuteScalar());
            }
        }
    }
}
