using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The status table the central MID answers from (MID_STATUS_SEFAZ through 168's MidStatusSefazDS, which
    /// 048's Consulta_Status_Sefaz and its replies read), run by the RIA host stand-in on a SQLite MID6601
    /// database made from 091's SQL.
    /// </summary>
    public class MidStatusSefazTests
    {
        const string Service = "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefazDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        [Fact]
        public void ListsTheStatusesWithWhatEachMeansForANote()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")));
                Execute(connection, "INSERT INTO MID_STATUS_SEFAZ (ID_STATUS_SEFAZ, COD_STATUS_SEFAZ, DESCR_STATUS_SEFAZ, INDICA_APROVADO, INDICA_REJEICAO, INDICA_DENEGADO, INDICA_CONTINGENCIA, INDICA_ENVIO_EMAIL, INDICA_STATUS_MID, GERAR_NOVO_LOTE) VALUES " +
                    "(1, '100', 'Autorizado o uso da NF-e', 1, 0, 0, 0, 1, 0, NULL), (2, '539', 'Rejeição: Duplicidade de NF-e com diferença na Chave de Acesso', 0, 1, 0, 0, 0, 0, 1), (3, 'M0014', 'Cupom ou Nota Fiscal aguardando retorno da Contingência.', 0, 0, 0, 1, 0, 1, NULL)");
            }

            var query = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " query GetMidStatusSefazNoAssociations", folder);

            Assert.True(query.ExitCode == 0, query.Output);
            var statuses = JArray.Parse(query.Output.Substring(query.Output.IndexOf('['))).Cast<JObject>().ToDictionary(s => (string)s["CodStatusSefaz"]);
            Assert.Equal(3, statuses.Count);
            Assert.True((bool)statuses["100"]["IndicaAprovado"]);
            Assert.True((bool)statuses["100"]["IndicaEnvioEmail"]);
            Assert.True((bool)statuses["539"]["IndicaRejeicao"]);
            Assert.True((bool)statuses["539"]["GerarNovoLote"]);
            Assert.True((bool)statuses["M0014"]["IndicaContingencia"]);
            Assert.True((bool)statuses["M0014"]["IndicaStatusMid"]);
        }
    }
}
