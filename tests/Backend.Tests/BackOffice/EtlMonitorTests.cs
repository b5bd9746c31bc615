using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The ETL monitor per store (097's MonitorDomainService) on the ETL model (120), with the stores' last ping from
    /// their parameters (POS9502, 145), run by the RIA host stand-in against SQLite databases made from the models' SQL,
    /// as the README starts it.
    /// </summary>
    public class EtlMonitorTests
    {
        const string Service = "Beltaro.ETL9003.BO.Monitor.MonitorDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "097_BeltaroETL9003BO", "bin", "Debug", "Beltaro.ETL9003.BO.dll");

        static string Run(string folder, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        static void Execute(string folder, string database, params string[] sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, database)))
            {
                connection.Open();
                foreach (var statement in sql)
                    using (var command = new SQLiteCommand(statement, connection))
                        command.ExecuteNonQuery();
            }
        }

        static string Scalar(string folder, string database, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, database)))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return Convert.ToString(command.ExecuteScalar());
            }
        }

        /// <summary>The store's day row: one column per day of the month, 1 where the day's movement came in.</summary>
        static string MonitorRow(string store, string name, int id, int day12) =>
            "INSERT INTO LJ_ETL_MONITOR (CODIGO_FILIAL, FILIAL, EMPRESA, UF, DIA, MES, ANO, ID, " +
            string.Join(", ", Enumerable.Range(1, 31).Select(d => "DIA" + d)) + ") VALUES ('" + store + "', '" + name + "', 1, 'SP', 12, 12, 2026, " + id + ", " +
            string.Join(", ", Enumerable.Range(1, 31).Select(d => d == 12 ? day12 : 1)) + ")";

        static string Ping(string store, string when) =>
            "INSERT INTO PARAMETROS_LOJA (PERMITE_ALTERAR_NA_LOJA, VALOR_ATUAL, CODIGO_FILIAL, PARAMETRO, LX_STATUS_PARAMETRO) VALUES (0, '" + when + "', '" + store + "', 'DATA_HORA_ULTIMO_PING', 0)";

        /// <summary>A search on one field as a client sends it: the search list serialized, as a JSON string argument.</summary>
        static string Search(string entity, string field, string value) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>" + field + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>" + value + "</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        [Fact]
        public void QueriesTheStoresWithTheirLastPingAndSubmitsADayThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            Execute(folder, "ETL.db", File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "120_SolsaDexEDM", "Model", "SolsaDex.EDM.sql")),
                MonitorRow("000001", "LOJA CENTRO", 1, 1), MonitorRow("000002", "LOJA NORTE", 2, 0),
                "INSERT INTO LJ_ETL_MONITOR_DETALHES (CODIGO_FILIAL, FILIAL, MENSAGEM, ID_ETL_ARQUIVO, ID_ETL_PROCESSO, TERMINAL, STATUS_MOVIMENTO, ORIGEM, DIA, MES, ANO, ID) " +
                "VALUES ('000002', 'LOJA NORTE', 'Movimento sem fechamento', 10, 20, '001', 2, '1', 12, 12, 2026, 2)");
            Execute(folder, "POS9502.db", File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "145_BeltaroPOS9502EDM", "Model", "Beltaro.POS9502.EDM.sql")),
                Ping("000001", "2026-12-12 10:15"), Ping("000002", "2026-12-09 08:00"),
                "INSERT INTO PARAMETROS_LOJA (PERMITE_ALTERAR_NA_LOJA, VALOR_ATUAL, CODIGO_FILIAL, PARAMETRO, LX_STATUS_PARAMETRO) VALUES (0, 'S', '000002', 'ETL_HABILITA_TRACE', 0)");

            // The monitor: each store's day row with its last ping, read from the other database.
            var monitor = Run(folder, "query GetMonitor");
            Assert.Contains("\"DataHoraUltimoPing\": \"2026-12-12 10:15\"", monitor);
            Assert.Contains("\"DataHoraUltimoPing\": \"2026-12-09 08:00\"", monitor);
            Assert.Equal(2, monitor.Split(new[] { "\"CodigoFilial\"" }, StringSplitOptions.None).Length - 1); // once a store, whatever else it has in PARAMETROS_LOJA

            // A store searched, and its detail lines.
            var north = Run(folder, "query GetMonitorByEntitySearch " + Search("Monitor", "CodigoFilial", "000002"));
            Assert.Contains("\"Filial\": \"LOJA NORTE\"", north);
            Assert.DoesNotContain("LOJA CENTRO", north);
            Assert.Single(north.Split('\n'), line => line.Contains("\"DataHoraUltimoPing\""));
            Assert.Contains("\"Mensagem\": \"Movimento sem fechamento\"", Run(folder, "query GetMonitorDetalhesByEntitySearch " + Search("MonitorDetalhes", "CodigoFilial", "000002")));

            // The day marked as come in, and the detail line cleared.
            Run(folder, "submit Update Beltaro.ETL9003.BO.Monitor.LjEtlMonitor \"{'Ano':2026,'CodigoFilial':'000002','Dia':12,'Empresa':1,'Filial':'LOJA NORTE','Id':2,'Mes':12,'Ping':100,'Uf':'SP'," +
                string.Join(",", Enumerable.Range(1, 31).Select(d => "'Dia" + d + "':1")) + "}\"");
            Run(folder, "submit Delete Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes \"{'Ano':2026,'CodigoFilial':'000002','Dia':12,'Filial':'LOJA NORTE','Id':2,'Mes':12,'IdEtlArquivo':10,'IdEtlProcesso':20}\"");
            Assert.Equal("1", Scalar(folder, "ETL.db", "SELECT DIA12 FROM LJ_ETL_MONITOR WHERE CODIGO_FILIAL = '000002'"));
            Assert.Equal("0", Scalar(folder, "ETL.db", "SELECT COUNT(*) FROM LJ_ETL_MONITOR_DETALHES"));
        }

        [Fact]
        public void ListsAStoreThatHasNotPingedYet()
        {
            var folder = MonoProgram.NewFolder();
            Execute(folder, "ETL.db", File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "120_SolsaDexEDM", "Model", "SolsaDex.EDM.sql")),
                MonitorRow("000001", "LOJA CENTRO", 1, 1), MonitorRow("000003", "LOJA NOVA", 3, 0));
            Execute(folder, "POS9502.db", File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "145_BeltaroPOS9502EDM", "Model", "Beltaro.POS9502.EDM.sql")),
                Ping("000001", "2026-12-12 10:15"));

            // The new store has no last-ping parameter yet: it is listed all the same, beside the one that has.
            const string all = " \"\\\"\\\"\"";
            foreach (var query in new[] { "query GetMonitor", "query GetMonitorNoAssociations", "query GetMonitorByEntitySearch" + all,
                "query GetMonitorByEntitySearchNoAssociations" + all, "query GetPagedMonitor" + all + " 0 10" })
            {
                var monitor = Run(folder, query);
                Assert.Contains("\"Filial\": \"LOJA NOVA\"", monitor);
                Assert.Contains("\"DataHoraUltimoPing\": \"2026-12-12 10:15\"", monitor);
            }
        }
    }
}
