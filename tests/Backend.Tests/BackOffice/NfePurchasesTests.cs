using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The NF-e XML purchases service of ETL9007 (125) on the POS9502 model (145), run by the RIA host stand-in
    /// against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class NfePurchasesTests
    {
        const string Service = "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LjEtlLorsanexXmlComprasDadosNfeDomainService";
        const string Entity = "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "125_Beltaro", "bin", "Debug", "Beltaro.ETL9007.BO.dll");

        static string Run(string folder, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        /// <summary>A purchase as the client sends it, with the replication key the service builds for it.</summary>
        static string Purchase(string number, string supplier, string series, string key, string protocol) =>
            "\"{'NfEntrada':'" + number + "','NomeClifor':'" + supplier + "','SerieNfEntrada':'" + series + "','FilialFk':'" + supplier +
            "','ChaveNfe':'" + key + "','ProtocoloAutorizacaoNfe':'" + protocol +
            "','FiltroRep':'NF_ENTRADA=" + number + "{#}SERIE_NF_ENTRADA=" + series + "{#}NOME_CLIFOR=" + supplier + "','TabelaRep':'LORSANEX_XML_COMPRAS_DADOS_NFE'}\"";

        static string Search(string field, string op, string value) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>LorsanexXmlComprasDadosNfe</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>" + field + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>" + op + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>" + value + "</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        static string Rows(string folder)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "POS9502.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT NF_ENTRADA, NOME_CLIFOR, CHAVE_NFE, PROTOCOLO_AUTORIZACAO_NFE FROM LORSANEX_XML_COMPRAS_DADOS_NFE ORDER BY NF_ENTRADA", connection))
                using (var reader = command.ExecuteReader())
                {
                    var rows = "";
                    while (reader.Read())
                        rows += reader.GetString(0) + "|" + reader.GetString(1) + "|" + Convert.ToString(reader.GetValue(2)) + "|" + Convert.ToString(reader.GetValue(3)) + ";";
                    return rows;
                }
            }
        }

        [Fact]
        public void QueriesAndSubmitsNfePurchasesThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "POS9502.db")))
            {
                connection.Open();
                foreach (var sql in new[]
                {
                    File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "145_BeltaroPOS9502EDM", "Model", "Beltaro.POS9502.EDM.sql")),
                    "INSERT INTO LORSANEX_XML_COMPRAS_DADOS_NFE (NF_ENTRADA, NOME_CLIFOR, SERIE_NF_ENTRADA, CHAVE_NFE, DATA_AUTORIZACAO_NFE, PROTOCOLO_AUTORIZACAO_NFE) VALUES " +
                    "('000123', 'FORNECEDOR A', '1', '35200112345678000199550010000001231000001234', '2020-01-15 10:30:00', '135200000012345'), " +
                    "('000124', 'FORNECEDOR B', '1', '35200112345678000199550010000001241000001240', NULL, NULL)"
                })
                    using (var command = new SQLiteCommand(sql, connection))
                        command.ExecuteNonQuery();
            }

            // All purchases, each with the replication key built from its own key columns.
            var all = Run(folder, "query GetLorsanexXmlComprasDadosNfe");
            Assert.Contains("\"FiltroRep\": \"NF_ENTRADA=000123{#}SERIE_NF_ENTRADA=1{#}NOME_CLIFOR=FORNECEDOR A\"", all);
            Assert.Contains("\"ProtocoloAutorizacaoNfe\": \"135200000012345\"", all);
            Assert.Contains("\"NfEntrada\": \"000124\"", all);

            // A filtered page.
            var page = Run(folder, "query GetPagedLorsanexXmlComprasDadosNfe " + Search("NomeClifor", "==", "FORNECEDOR B") + " 0 10");
            Assert.Contains("\"NfEntrada\": \"000124\"", page);
            Assert.DoesNotContain("000123", page);

            // An insert, the authorization of the NF-e that had none, and a delete.
            Run(folder, "submit Insert " + Entity + " " + Purchase("000125", "FORNECEDOR C", "2", "35200212345678000199550020000001251000001255", "135200000054321"));
            Run(folder, "submit Update " + Entity + " " + Purchase("000124", "FORNECEDOR B", "1", "35200112345678000199550010000001241000001240", "135200000099999") +
                " " + Purchase("000124", "FORNECEDOR B", "1", "35200112345678000199550010000001241000001240", ""));
            Run(folder, "submit Delete " + Entity + " " + Purchase("000123", "FORNECEDOR A", "1", "", ""));
            Assert.Equal("000124|FORNECEDOR B|35200112345678000199550010000001241000001240|135200000099999;" +
                         "000125|FORNECEDOR C|35200212345678000199550020000001251000001255|135200000054321;", Rows(folder));
        }
    }
}
