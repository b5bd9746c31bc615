using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using Backend.Tests.SmallPrograms;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.POS9502.BO.WebAPI.Client.Controllers;
using Newtonsoft.Json.Linq;
using SolsaDex.Tools.Compression;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// 121's receipts (LjEtlEntradas on 148's POS9531) through the RIA host stand-in, and a store's transit load (121's
    /// LjEtlLojaTransito on 146's POS9503) and its transit entries (LjEtlLojaTransitoEntradas) requested through 143 under the IIS
    /// stand-in, on SQLite made from the models' SQL.
    /// </summary>
    public class Etl9001TransitTests
    {
        const string Bo = "Beltaro.ETL9001.BO.";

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

        [Fact]
        public void QueriesReceiptsByReplicationKeyAndInsertsOneThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            EtlLoadTablesTests.Database(folder, "POS9531", "148_BeltaroPOS9531EDM",
                "INSERT INTO ENTRADAS (NF_ENTRADA, NOME_CLIFOR, RECEBIMENTO, SERIE_NF_ENTRADA, FILIAL_FK) VALUES " +
                "('000101', 'FORNEC A', '2026-01-05 00:00:00', '1', '000001'), ('000102', 'FORNEC B', '2026-01-06 00:00:00', '1', '000001')",
                "INSERT INTO ENTRADAS_ITEM (NF_ENTRADA, NOME_CLIFOR, SERIE_NF_ENTRADA, ITEM_IMPRESSAO, SUB_ITEM_TAMANHO, CODIGO_ITEM, DESCRICAO_ITEM, FAIXA, " +
                "NAO_SOMA_VALOR, CODIGO_FISCAL_OPERACAO_FK, TRIBUT_ICMS, TRIBUT_ORIGEM, CLASSIF_FISCAL_FK, VALOR_ENCARGOS_ADUANEIROS, UNIDADE) VALUES " +
                "('000101', 'FORNEC A', '1', '0001', 1, 'P1', 'Camisa', '1', 0, '1102', '00', '0', '6109', 0, 'UN')");

            // A page of receipts by the replication key the load sends (FiltroRep), and the receipt with its items.
            const string service = "LjEtlEntradas.LjEtlEntradasDomainService";
            var page = EtlLoadTablesTests.Run(folder, service, "query GetPagedEntradas " + EtlLoadTablesTests.Search("Entradas", "FiltroRep", "Like", "%NOME_CLIFOR=FORNEC B%") + " 0 10");
            Assert.Contains("\"FiltroRep\": \"NF_ENTRADA=000102{#}NOME_CLIFOR=FORNEC B{#}SERIE_NF_ENTRADA=1\"", page);
            Assert.DoesNotContain("000101", page);
            var receipt = EtlLoadTablesTests.Run(folder, service, "query GetEntradasByEntitySearch " + EtlLoadTablesTests.Search("Entradas", "NomeClifor", "==", "FORNEC A"));
            Assert.Contains("\"CodigoItem\": \"P1\"", receipt);
            Assert.DoesNotContain("000102", receipt);

            EtlLoadTablesTests.Run(folder, service, "submit Insert " + Bo + "LjEtlEntradas.Entradas \"{'NfEntrada':'000103','NomeClifor':'FORNEC C','SerieNfEntrada':'2'," +
                "'Recebimento':'2026-02-01T00:00:00','Filial':'000002','FiltroRep':'','TabelaRep':'ENTRADAS'}\"");
            Assert.Equal("000103|FORNEC C|2|000002;", EtlLoadTablesTests.Rows(folder, "POS9531", "SELECT NF_ENTRADA, NOME_CLIFOR, SERIE_NF_ENTRADA, FILIAL_FK FROM ENTRADAS WHERE NF_ENTRADA = '000103'"));
        }

        /// <summary>143's site with the load kinds (products 151, transfers 160, transit entries 283) and the product P1 both loads send first.</summary>
        static string TransitSite()
        {
            var site = MonoProgram.NewFolder();
            StoreLoadFileApiTests.Copy(Path.Combine(MonoProgram.RepoDirectory, "143_BeltaroPOS9502BOWebAPIController", "bin", "Debug"), site);
            string Sql(string model) => File.ReadAllText(Path.Combine(site, "bin", "Model", model));
            Execute(Path.Combine(site, "ETL.db"), Sql("SolsaDex.EDM.sql"),
                "INSERT INTO LJ_LX_ETL_TIPO (DESC_ETL_TIPO, EXCLUI_PROCESSO_CONCLUIDO, ID_ETL_TIPO, INATIVO, ORIGEM, DESC_EAD, DESC_EAD_DESTINO, INDICA_SOMENTE_MASTER, " +
                "IND_SOMENTE_ENTIDADE_PRINCIPAL, INICIO_PROCESSAMENTO_LOTE, FIM_PROCESSAMENTO_LOTE, UTILIZA_LOTE, TOTAL_REGISTROS_ARQUIVO) VALUES " +
                "('PRODUTOS', 0, 151, 0, 2, 'Produtos', 'ProdutosLoja', 0, 0, 0, 0, 0, 10), ('TRANSITO', 0, 160, 0, 2, 'LojaTransito', 'LojaTransito', 0, 0, 0, 0, 0, 10), " +
                "('TRANSITO ENTRADAS', 0, 283, 0, 2, 'LojaTransitoEntradas', 'LojaTransitoEntradas', 0, 0, 0, 0, 0, 10)");
            Execute(Path.Combine(site, "POS9502.db"), Sql("Beltaro.POS9502.EDM.sql"));
            Execute(Path.Combine(site, "POS9522.db"), Sql("Beltaro.POS9522.EDM.sql"));
            Execute(Path.Combine(site, "POS9503.db"), Sql("Beltaro.POS9503.EDM.sql"));
            // The product, which the loads check and sends first (the product load reads status 3 or inactive products).
            Execute(Path.Combine(site, "POS9531.db"), Sql("Beltaro.POS9531.EDM.sql"),
                "INSERT INTO PRODUTOS (PRODUTO, ID, GRADE, ENVIA_ATACADO_INTERNET, ENVIA_LOJA_VAREJO, ENVIA_VAREJO_INTERNET, VARIA_PRECO_TAM, PERTENCE_A_CONJUNTO, DESC_PRODUTO, " +
                "VARIA_PRECO_COR, UNIDADE, ENVIA_REPRESENTANTE, COLECAO, TIPO_PRODUTO, SORTIMENTO_COR, INATIVO, GRUPO_PRODUTO, GRIFFE, VARIA_CUSTO_TAM, REVENDA, PERMITE_ENTREGA_FUTURA, " +
                "SORTIMENTO_TAMANHO, DESC_PROD_NF, SUBGRUPO_PRODUTO, VARIA_CUSTO_COR, PONTEIRO_PRECO_TAM, CLASSIF_FISCAL, LINHA, ENVIA_LOJA_ATACADO, TRIBUT_ICMS, FABRICANTE, " +
                "TRIBUT_ORIGEM, NAO_ENVIA_ETL, TIPO_STATUS_PRODUTO) VALUES ('P1', 1, 'P', 0, 1, 0, 0, 0, 'Camisa', 0, 'UN', 0, 'V26', 'PA', 0, 0, 'CAMISAS', 'G', 0, 0, 0, 0, " +
                "'Camisa', 'MANGA', 0, '1', '6109', 'L', 0, '00', 'F', '0', 0, 3)");

            return site;
        }

        [Fact]
        public void SendsTheStoreItsTransfersNotYetEnteredWithTheirProductsThroughTheWebApi()
        {
            var site = TransitSite();
            // Store LOJA CENTRO has R1 in transit and R2 already entered; R3 goes to another store.
            Execute(Path.Combine(site, "POS9503.db"),
                "INSERT INTO FILIAIS (FILIAL, FILIAL_PROPRIA, CGC_CPF, ESTOQUE_CTRL_PECA, INDICA_FRANQUIA, COD_FILIAL, CLIFOR, EMPRESA, ESTOQUE_CTRL_PECA_UNICA, REGIAO) VALUES " +
                "('LOJA CENTRO', 1, '1', 0, 0, '000001', 'C1', 1, 0, 'SUL'), ('LOJA NORTE', 1, '2', 0, 0, '000002', 'C2', 1, 0, 'SUL')",
                "INSERT INTO LOJA_TRANSITO (ROMANEIO_PRODUTO, FILIAL, EMISSAO, NUMERO_NF_TRANSFERENCIA, LANCADO_LOJA) VALUES " +
                "('R1', 'LOJA CENTRO', '2026-03-01 00:00:00', 'NF1', 0), ('R2', 'LOJA CENTRO', '2026-03-02 00:00:00', 'NF2', 1), ('R3', 'LOJA NORTE', '2026-03-03 00:00:00', 'NF3', 0)",
                "INSERT INTO LOJA_TRANSITO_PRODUTO (ROMANEIO_PRODUTO, FILIAL, PRODUTO, COR_PRODUTO, QTDE_SAIDA) VALUES ('R1', 'LOJA CENTRO', 'P1', '01', 3), ('R3', 'LOJA NORTE', 'P2', '02', 1)");

            StoreLoadFileApiTests.WithSite(site, port =>
            {
                var load = new LjEtlArquivoWebApi("http://127.0.0.1:" + port + "/").SolicitaCargaLojaTransito(new ParametrosCarga
                {
                    CodigoLoja = "000001", Filial = "LOJA CENTRO", IdEtlTipo = 160, Versao = "3.1", PrefixoErpOrigem = "LX", Prioridade = true,
                    EntityFilters = new List<EntityFilter> { new EntityFilter { EntityName = "LojaTransito", PropertyName = "Filial", PropertyValue = "LOJA CENTRO" } }
                });
                Assert.True(load.Resultado, load.MensagemErro);
                var transfer = (JObject)Assert.Single((JArray)load.ResultObject);
                Assert.Equal("R1", (string)transfer["RomaneioProduto"]);
                Assert.Equal("000001", (string)transfer["CodigoFilial"]);
                Assert.Equal("P1", (string)Assert.Single((JArray)transfer["LojaTransitoProdutoList"])["Produto"]);
            });

            // The store's packages: its product, then its transfer.
            Assert.Equal("151|000001|1;160|000001|1;", EtlLoadTablesTests.Rows(site, "ETL", "SELECT ID_ETL_TIPO, CODIGO_FILIAL_FK, QTDE_REGISTROS FROM LJ_ETL_ARQUIVO ORDER BY ID_ETL_ARQUIVO"));
            // The transfer's package reads back as the store's engine reads it (166's Zip): the transfer, serialized.
            var package = Zip.DescompressToByte(StoreMovementsTests.Scalar(site, "ETL", "SELECT XML_ARQUIVO FROM LJ_ETL_ARQUIVO WHERE ID_ETL_TIPO = 160"));
            Assert.Contains("R1", Encoding.UTF8.GetString(package));
        }

        [Fact]
        public void SendsTheStoreItsTransitEntriesWithTheirProductsThroughTheWebApi()
        {
            var site = TransitSite();
            // Store LOJA CENTRO's entry E1 with its product; E2 is another store's.
            Execute(Path.Combine(site, "POS9503.db"),
                "INSERT INTO LOJAS_VAREJO (FILIAL, CODIGO_FILIAL) VALUES ('LOJA CENTRO', '000001'), ('LOJA NORTE', '000002')",
                "INSERT INTO LOJA_ENTRADAS (ROMANEIO_PRODUTO, FILIAL, ENTRADA_CANCELADA, ENTRADA_CONFERIDA, ENTRADA_SEM_PRODUTOS, NUMERO_NF_TRANSFERENCIA, EMISSAO, FILIAL_ORIGEM_FK) VALUES " +
                "('E1', 'LOJA CENTRO', 0, 0, 0, 'NF1', '2026-03-01 00:00:00', 'LOJA NORTE'), ('E2', 'LOJA NORTE', 0, 0, 0, 'NF2', '2026-03-02 00:00:00', 'LOJA CENTRO')",
                "INSERT INTO LOJA_ENTRADAS_PRODUTO (ROMANEIO_PRODUTO, FILIAL, PRODUTO, COR_PRODUTO, QTDE_ENTRADA) VALUES ('E1', 'LOJA CENTRO', 'P1', '01', 3), ('E2', 'LOJA NORTE', 'P2', '02', 1)");

            StoreLoadFileApiTests.WithSite(site, port =>
            {
                var load = new LjEtlArquivoWebApi("http://127.0.0.1:" + port + "/").SolicitaCargaLojaTransitoEntradas(new ParametrosCarga
                {
                    CodigoLoja = "000001", Filial = "LOJA CENTRO", IdEtlTipo = 283, Versao = "3.1", PrefixoErpOrigem = "LX", Prioridade = true,
                    EntityFilters = new List<EntityFilter> { new EntityFilter { EntityName = "wLojaTransitoEntradas", PropertyName = "CodigoFilial", PropertyValue = "000001" } }
                });
                Assert.True(load.Resultado, load.MensagemErro);
                var entry = (JObject)Assert.Single((JArray)load.ResultObject);
                Assert.Equal("E1", (string)entry["RomaneioProduto"]);
                Assert.Equal("000001", (string)entry["CodigoFilial"]);
                Assert.Equal("LOJA NORTE", (string)entry["FilialOrigem"]);
                var product = (JObject)Assert.Single((JArray)entry["LojaTransitoEntradasProdutoList"]);
                Assert.Equal("P1", (string)product["Produto"]);
            });

            // The store's packages: its product, then its entry.
            Assert.Equal("151|000001|1;283|000001|1;", EtlLoadTablesTests.Rows(site, "ETL", "SELECT ID_ETL_TIPO, CODIGO_FILIAL_FK, QTDE_REGISTROS FROM LJ_ETL_ARQUIVO ORDER BY ID_ETL_ARQUIVO"));
        }
    }
}
