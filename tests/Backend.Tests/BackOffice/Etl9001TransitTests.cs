using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// 121's receipts (LjEtlEntradas on 148's POS9531) through the RIA host stand-in, on SQLite made from the model's SQL.
    /// </summary>
    public class Etl9001TransitTests
    {
        const string Bo = "Beltaro.ETL9001.BO.";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "121_BeltaroETL9001BO", "bin", "Debug", "Beltaro.ETL9001.BO.dll");

        static string Run(string folder, string service, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Bo + service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        static string Search(string entity, string field, string op, string value) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>" + field + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>" + op + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>" + value + "</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        static void Execute(string database, params string[] sqls)
        {
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                foreach (var sql in sqls)
                    using (var command = new SQLiteCommand(sql, connection))
                        command.ExecuteNonQuery();
            }
        }

        static string Rows(string database, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                using (var reader = command.ExecuteReader())
                {
                    var rows = "";
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            rows += (i > 0 ? "|" : "") + Convert.ToString(reader.GetValue(i));
                        rows += ";";
                    }
                    return rows;
                }
            }
        }

        static string ModelSql(string part, string model) =>
            File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, part, "Model", "Beltaro." + model + ".EDM.sql"));

        [Fact]
        public void QueriesReceiptsByReplicationKeyAndInsertsOneThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            var database = Path.Combine(folder, "POS9531.db");
            Execute(database, ModelSql("148_BeltaroPOS9531EDM", "POS9531"),
                "INSERT INTO ENTRADAS (NF_ENTRADA, NOME_CLIFOR, RECEBIMENTO, SERIE_NF_ENTRADA, FILIAL_FK) VALUES " +
                "('000101', 'FORNEC A', '2026-01-05 00:00:00', '1', '000001'), ('000102', 'FORNEC B', '2026-01-06 00:00:00', '1', '000001')",
                "INSERT INTO ENTRADAS_ITEM (NF_ENTRADA, NOME_CLIFOR, SERIE_NF_ENTRADA, ITEM_IMPRESSAO, SUB_ITEM_TAMANHO, CODIGO_ITEM, DESCRICAO_ITEM, FAIXA, " +
                "NAO_SOMA_VALOR, CODIGO_FISCAL_OPERACAO_FK, TRIBUT_ICMS, TRIBUT_ORIGEM, CLASSIF_FISCAL_FK, VALOR_ENCARGOS_ADUANEIROS, UNIDADE) VALUES " +
                "('000101', 'FORNEC A', '1', '0001', 1, 'P1', 'Camisa', '1', 0, '1102', '00', '0', '6109', 0, 'UN')");

            // A page of receipts by the replication key the load sends (FiltroRep), and the receipt with its items.
            const string service = "LjEtlEntradas.LjEtlEntradasDomainService";
            var page = Run(folder, service, "query GetPagedEntradas " + Search("Entradas", "FiltroRep", "Like", "%NOME_CLIFOR=FORNEC B%") + " 0 10");
            Assert.Contains("\"FiltroRep\": \"NF_ENTRADA=000102{#}NOME_CLIFOR=FORNEC B{#}SERIE_NF_ENTRADA=1\"", page);
            Assert.DoesNotContain("000101", page);
            var receipt = Run(folder, service, "query GetEntradasByEntitySearch " + Search("Entradas", "NomeClifor", "==", "FORNEC A"));
            Assert.Contains("\"CodigoItem\": \"P1\"", receipt);
            Assert.DoesNotContain("000102", receipt);

            Run(folder, service, "submit Insert " + Bo + "LjEtlEntradas.Entradas \"{'NfEntrada':'000103','NomeClifor':'FORNEC C','SerieNfEntrada':'2'," +
                "'Recebimento':'2026-02-01T00:00:00','Filial':'000002','FiltroRep':'','TabelaRep':'ENTRADAS'}\"");
            Assert.Equal("000103|FORNEC C|2|000002;", Rows(database, "SELECT NF_ENTRADA, NOME_CLIFOR, SERIE_NF_ENTRADA, FILIAL_FK FROM ENTRADAS WHERE NF_ENTRADA = '000103'"));
        }
    }
}
