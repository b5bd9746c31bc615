using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The POS9502 store ETL API service (142's LjEtlApi, the back end of 143) on the ETL model (120), run by the RIA
    /// host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class StoreEtlApiTests
    {
        const string Service = "Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "142_BeltaroPOS9502BO", "bin", "Debug", "Beltaro.POS9502.BO.dll");

        static string Run(string folder, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        /// <summary>The files of one store, as the store's client asks for them.</summary>
        const string StoreFiles =
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>LjEtlArquivo</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>CodigoFilialFk</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>000001</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        static string PriceFile(int processed) =>
            "\"{'CodigoFilialFk':'000001','DataHoraCriacao':'2026-01-01T10:00:00','IdEtlArquivo':101,'IdEtlTipo':20,'DescEtlTipo':'PRECOS','DescEad':'Precos'," +
            "'DescEadDestino':'PrecosLoja','Inativo':false,'Origem':4,'PrefixoErpOrigem':'LX','Prioridade':false,'Processado':" + processed +
            ",'QtdeRegistros':5,'Versao':'3.1','XmlArquivo':'<precos/>'}\"";

        [Fact]
        public void GivesTheStoreItsPendingFilesAndTakesTheirStatusThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "ETL.db")))
            {
                connection.Open();
                foreach (var sql in new[]
                {
                    File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "120_SolsaDexEDM", "Model", "SolsaDex.EDM.sql")),
                    // Types: products and prices go to the stores (origin 2 and 4), sales come from them (1), customers are inactive.
                    "INSERT INTO LJ_LX_ETL_TIPO (DESC_ETL_TIPO, EXCLUI_PROCESSO_CONCLUIDO, ID_ETL_TIPO, INATIVO, ORIGEM, DESC_EAD, DESC_EAD_DESTINO, INDICA_SOMENTE_MASTER, " +
                    "IND_SOMENTE_ENTIDADE_PRINCIPAL, INICIO_PROCESSAMENTO_LOTE, FIM_PROCESSAMENTO_LOTE, UTILIZA_LOTE) VALUES " +
                    "('PRODUTOS', 0, 10, 0, 2, 'Produtos', 'ProdutosLoja', 0, 0, 0, 0, 0), ('PRECOS', 0, 20, 0, 4, 'Precos', 'PrecosLoja', 0, 0, 0, 0, 0), " +
                    "('VENDAS', 0, 30, 0, 1, 'Vendas', 'VendasRet', 0, 0, 0, 0, 0), ('CLIENTES', 0, 40, 1, 2, 'Clientes', 'ClientesLoja', 0, 0, 0, 0, 0)",
                    // Pending for store 000001: 101 (prices) and 102 (products, with a failed run); not: 103 processed, 104 due later,
                    // 105 sales, 106 inactive type, 107 another store.
                    "INSERT INTO LJ_ETL_ARQUIVO (ID_ETL_TIPO, CODIGO_FILIAL_FK, ID_ETL_ARQUIVO, DATA_HORA_CRIACAO, XML_ARQUIVO, PROCESSADO, DATA_HORA_PROXIMO_PROCESSO, " +
                    "VERSAO, PREFIXO_ERP_ORIGEM, PRIORIDADE, QTDE_REGISTROS) VALUES " +
                    "(20, '000001', 101, '2026-01-01 10:00:00', '<precos/>', 1, NULL, '3.1', 'LX', 0, 5), " +
                    "(10, '000001', 102, '2026-01-01 10:00:00', '<produtos/>', 1, '2000-01-01 00:00:00', '3.1', 'LX', 0, 7), " +
                    "(10, '000001', 103, '2026-01-01 10:00:00', '<produtos/>', 3, NULL, '3.1', 'LX', 0, 7), " +
                    "(10, '000001', 104, '2026-01-01 10:00:00', '<produtos/>', 1, '2099-01-01 00:00:00', '3.1', 'LX', 0, 7), " +
                    "(30, '000001', 105, '2026-01-01 10:00:00', '<vendas/>', 1, NULL, '3.1', 'LX', 0, 1), " +
                    "(40, '000001', 106, '2026-01-01 10:00:00', '<clientes/>', 1, NULL, '3.1', 'LX', 0, 1), " +
                    "(10, '000002', 107, '2026-01-01 10:00:00', '<produtos/>', 1, NULL, '3.1', 'LX', 0, 7)",
                    "INSERT INTO LJ_ETL_PROCESSO (ID_ETL_ARQUIVO, ID_ETL_PROCESSO, DATA_HORA_PROCESSO, COD_RETORNO, CRITICA_PROCESSO) VALUES (102, 1, '2026-01-01 11:00:00', 9, 'falha de rede')"
                })
                    using (var command = new SQLiteCommand(sql, connection))
                        command.ExecuteNonQuery();
            }

            // The store's pending files, by type and file, each with its runs.
            var files = Run(folder, "query GetPagedLjEtlArquivo " + StoreFiles + " 0 10");
            Assert.Contains("\"CriticaProcesso\": \"falha de rede\"", files);
            Assert.True(files.IndexOf("\"IdEtlArquivo\": 102", StringComparison.Ordinal) < files.IndexOf("\"IdEtlArquivo\": 101", StringComparison.Ordinal), files);
            foreach (var other in new[] { "103", "104", "105", "106", "107" })
                Assert.DoesNotContain("\"IdEtlArquivo\": " + other, files);
            Assert.Equal("2", Run(folder, "invoke GetLjEtlArquivoCounting " + StoreFiles).Trim());

            // The store reports the price file processed: it leaves the pending files.
            Run(folder, "submit Update Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo " + PriceFile(3) + " " + PriceFile(1));
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "ETL.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT PROCESSADO FROM LJ_ETL_ARQUIVO WHERE ID_ETL_ARQUIVO = 101", connection))
                    Assert.Equal(3L, Convert.ToInt64(command.ExecuteScalar()));
            }
            Assert.Equal("1", Run(folder, "invoke GetLjEtlArquivoCounting " + StoreFiles).Trim());
        }
    }
}
