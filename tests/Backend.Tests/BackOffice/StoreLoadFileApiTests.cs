using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Backend.Tests.SmallPrograms;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.POS9502.BO.WebAPI.Client.Controllers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The store load-file Web API (143) served by the IIS stand-in from a copy of its site, on SQLite databases made
    /// from the models' SQL, called through its client (144) as the stores call it.
    /// </summary>
    public class StoreLoadFileApiTests
    {
        static string NewSite()
        {
            var site = MonoProgram.NewFolder();
            Copy(Path.Combine(MonoProgram.RepoDirectory, "143_BeltaroPOS9502BOWebAPIController", "bin", "Debug"), site);
            Execute(site, "ETL.db", "SolsaDex.EDM.sql",
                // Product packages go to the stores ten a file, CEST and CEST/NCM packages too, NCM packages one a file.
                "INSERT INTO LJ_LX_ETL_TIPO (DESC_ETL_TIPO, EXCLUI_PROCESSO_CONCLUIDO, ID_ETL_TIPO, INATIVO, ORIGEM, DESC_EAD, DESC_EAD_DESTINO, INDICA_SOMENTE_MASTER, " +
                "IND_SOMENTE_ENTIDADE_PRINCIPAL, INICIO_PROCESSAMENTO_LOTE, FIM_PROCESSAMENTO_LOTE, UTILIZA_LOTE, TOTAL_REGISTROS_ARQUIVO) VALUES " +
                "('PRODUTOS', 0, 151, 0, 2, 'Produtos', 'ProdutosLoja', 0, 0, 0, 0, 0, 10), ('CEST', 0, 295, 0, 2, 'TabelaLxCest', 'TabelaLxCest', 0, 0, 0, 0, 0, 10), " +
                "('NCM', 0, 296, 0, 2, 'TabelaLxNcm', 'TabelaLxNcm', 0, 0, 0, 0, 0, 1), ('CESTNCM', 0, 297, 0, 2, 'CestNcm', 'CestNcm', 0, 0, 0, 0, 0, 10)",
                "INSERT INTO LJ_ETL_ARQUIVO (ID_ETL_TIPO, CODIGO_FILIAL_FK, ID_ETL_ARQUIVO, DATA_HORA_CRIACAO, XML_ARQUIVO, PROCESSADO, VERSAO, PREFIXO_ERP_ORIGEM, PRIORIDADE, QTDE_REGISTROS) VALUES " +
                "(151, '000001', 101, '2026-01-01 10:00:00', '<produtos/>', 1, '3.1', 'LX', 0, 5), (151, '000002', 102, '2026-01-01 10:00:00', '<produtos/>', 1, '3.1', 'LX', 0, 5)");
            Execute(site, "POS9502.db", "Beltaro.POS9502.EDM.sql");
            Execute(site, "POS9522.db", "Beltaro.POS9522.EDM.sql",
                "INSERT INTO TABELA_LX_CEST (ID, CODIGO_CEST, DESCRICAO) VALUES (1, '0300700', 'Aguas'), (2, '1700100', 'Cafe')",
                "INSERT INTO TABELA_LX_NCM (ID, CODIGO_NCM, DESCRICAO) VALUES (7, '22021000', 'Agua'), (8, '22011000', 'Agua mineral'), (9, '09012100', 'Cafe')",
                // Two pairs changed since February, one before.
                "INSERT INTO CEST_NCM (ID, ID_CEST, ID_NCM, DATA_PARA_TRANSFERENCIA) VALUES (1, 1, 7, '2026-03-01 00:00:00'), (2, 1, 8, '2026-03-02 00:00:00'), (3, 2, 9, '2025-01-01 00:00:00')");
            return site;
        }

        static void Execute(string site, string database, string model, params string[] sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(site, database)))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(site, "bin", "Model", model)));
                foreach (var text in sql)
                    Execute(connection, text);
            }
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        static List<object[]> Rows(string site, string database, string sql)
        {
            var rows = new List<object[]>();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(site, database)))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        internal static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(from))
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        // Serves the site on a free port while the action runs.
        internal static void WithSite(string site, Action<int> action)
        {
            var port = FreePorts.Next();
            var host = Process.Start(new ProcessStartInfo("mono",
                "\"" + Path.Combine(MonoProgram.RepoDirectory, "stubs", "IisHost", "bin", "Debug", "IisHost.exe") + "\" \"" + site + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = site
            });
            try
            {
                Assert.True(host.StandardOutput.ReadLineAsync().Wait(60000), "the IIS stand-in did not start"); // "Servindo ..." once it listens
                action(port);
            }
            finally
            {
                if (!host.HasExited) host.Kill();
                host.WaitForExit(10000);
                host.Dispose();
            }
        }

        [Fact]
        public void GivesTheStoreItsTypesAndFilesTakesItsPackagesAndParametersAndSendsItTheCestNcmItAsksFor()
        {
            var site = NewSite();
            WithSite(site, port =>
            {
                var api = new LjEtlArquivoWebApi("http://127.0.0.1:" + port + "/");

                var types = api.GetLjLxEtlTipo();
                Assert.True(types.Resultado, types.MensagemErro);
                Assert.Equal(new short[] { 151, 295, 296, 297 }, types.QueryResultTypesList.Select(t => t.IdEtlTipo).OrderBy(t => t).ToArray());

                // The store's packages of its version, with their content.
                var files = api.GetLjEtlArquivo(new QueryParametros { CodigoLoja = "000001", Versao = "3.1", ConteudoArquivo = true });
                Assert.True(files.Resultado, files.MensagemErro);
                var file = Assert.Single(files.QueryResultFilesList);
                Assert.Equal(101, file.IdEtlArquivo);
                Assert.Equal("<produtos/>", file.XmlArquivo);

                // The store sends a package and a parameter of its own.
                var sent = api.SubmitLjEtlArquivo(new SubmitLjEtlArquivoParametros
                {
                    CodigoLoja = "000001", IdEtlTipo = 30, ItemComprimido = Encoding.UTF8.GetBytes("<vendas/>"), Versao = "3.1", PrefixoErpOrigem = "LX", QtdeRegistros = 1
                });
                Assert.True(sent.Resultado, sent.MensagemErro);
                var parameter = api.SubmitParametros(new SubmitParametros { CodigoLoja = "000001", Parametro = "ETL_VERSAO", DescParametro = "Versao do ETL", ValorAtual = "3.1" });
                Assert.True(parameter.Resultado, parameter.MensagemErro);

                // The store asks for the CEST/NCM pairs changed since February: their CEST and NCM go first, each by its type's
                // file size (the NCM one a file), then the pairs.
                var pairs = api.SolicitaCargaCestNcm(new ParametrosCarga
                {
                    CodigoLoja = "000001", Filial = "LOJA 1", IdEtlTipo = 297, Versao = "3.1", PrefixoErpOrigem = "LX", Prioridade = true,
                    EntityFilters = new List<EntityFilter> { new EntityFilter { EntityName = "CestNcm", PropertyName = "DataParaTransferencia", PropertyValue = "2026-02-01" } }
                });
                Assert.True(pairs.Resultado, pairs.MensagemErro);
                Assert.Equal(2, ((JArray)pairs.ResultObject).Count);
            });

            Assert.Equal(new[] { "30 000001 <vendas/> 1", "295 000001 3.1 1", "296 000001 3.1 1", "296 000001 3.1 1", "297 000001 3.1 2" },
                Rows(site, "ETL.db", "SELECT ID_ETL_TIPO, CODIGO_FILIAL_FK, CASE ID_ETL_TIPO WHEN 30 THEN XML_ARQUIVO ELSE VERSAO END, QTDE_REGISTROS FROM LJ_ETL_ARQUIVO " +
                    "WHERE ID_ETL_ARQUIVO > 102 ORDER BY ID_ETL_ARQUIVO").ConvertAll(r => string.Join(" ", r)).ToArray());
            Assert.Equal("3.1", Assert.Single(Rows(site, "POS9502.db", "SELECT VALOR_ATUAL FROM PARAMETROS_LOJA WHERE CODIGO_FILIAL = '000001' AND PARAMETRO = 'ETL_VERSAO'"))[0]);
        }
    }
}
