using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The size-grid data service (157) on its model (158), run by the RIA host stand-in against a SQLite
    /// database made from the model's SQL, as the README starts it.
    /// </summary>
    public class SizeGridTests
    {
        const string Service = "Beltaro.TCS0101PV.BO.SizeGridDS.SizeGridDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "157_BeltaroTCS0101PVBO", "bin", "Debug", "Beltaro.TCS0101PV.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);

        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101PV.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "158_BeltaroTCS0101PVEDM", "Model", "TCS0101PV.sql")));
                Execute(connection, "INSERT INTO PRODUTOS_TAMANHOS (GRADE, NUMERO_TAMANHOS, NUMERO_QUEBRAS, TAMANHO_1, TAMANHO_2) VALUES ('ADULTO', 2, 0, 'P', 'M')");
                Execute(connection, "INSERT INTO PRODUTOS_TAMANHOS (GRADE, NUMERO_TAMANHOS, NUMERO_QUEBRAS, TAMANHO_1) VALUES ('INFANTIL', 1, 0, '2')");
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        [Fact]
        public void QueriesAndSubmitsSizeGridsThroughTheRiaHost()
        {
            var folder = NewDatabase();

            var query = Run(folder, "query GetProdutosTamanhos");
            Assert.True(query.ExitCode == 0, query.Output);
            Assert.Contains("\"Grade\": \"ADULTO\"", query.Output);
            Assert.Contains("\"Tamanho2\": \"M\"", query.Output);
            Assert.Contains("\"Grade\": \"INFANTIL\"", query.Output);

            var insert = Run(folder, "submit Insert Beltaro.TCS0101PV.BO.SizeGridDS.ProdutosTamanhos \"{'Grade':'CALCADO','NumeroTamanhos':3,'NumeroQuebras':0,'Tamanho1':'37','Tamanho2':'38','Tamanho3':'39'}\"");
            Assert.True(insert.ExitCode == 0, insert.Output);

            var after = Run(folder, "query GetProdutosTamanhos");
            Assert.Contains("\"Tamanho3\": \"39\"", after.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101PV.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT NUMERO_TAMANHOS FROM PRODUTOS_TAMANHOS WHERE GRADE = 'CALCADO'", connection))
                    Assert.Equal(3L, System.Convert.ToInt64(command.ExecuteScalar()));
            }
        }
    }
}
