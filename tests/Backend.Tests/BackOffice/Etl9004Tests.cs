using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The ETL9004 store back office (124): its purchases service on the POS9508 model (147) and its tax-rate
    /// service on the POS9531 model (148), run by the RIA host stand-in against SQLite databases made from the
    /// models' SQL, as the README starts it.
    /// </summary>
    public class Etl9004Tests
    {
        const string Purchases = "Beltaro.ETL9004.BO.LorveRexLojaCompras.LorveRexLojaComprasDomainService";
        const string Status = "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus";
        const string TaxRates = "Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.LjEtlTabelaAliquotaImpostoItemDomainService";
        const string Rate = "Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem";
        const string Receipts = "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LorveRexLojaEntradasDomainService";
        const string Receipt = "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas";
        const string ProductTaxes = "Beltaro.ETL9004.BO.LjEtlLjProdutoImposto.LjEtlLjProdutoImpostoDomainService";
        const string TransitEntries = "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LorveRexLojaTransitoEntradasDomainService";
        const string Sales = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LorveRexLojaVendaPgtoDomainService";
        const string SaleLine = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaProduto";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "124_BeltaroETL9004BO", "bin", "Debug", "Beltaro.ETL9004.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string service, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + service + " " + arguments, folder);

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        static void NewDatabase(string folder, string model, string edmPart, string rows)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, edmPart, "Model", "Beltaro." + model + ".EDM.sql")));
                Execute(connection, rows);
            }
        }

        static string Rows(string folder, string model, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                using (var reader = command.ExecuteReader())
                {
                    var rows = new System.Collections.Generic.List<string>();
                    while (reader.Read())
                        rows.Add(reader.GetValue(0) + "=" + System.Convert.ToString(reader.GetValue(1), System.Globalization.CultureInfo.InvariantCulture));
                    return string.Join(";", rows);
                }
            }
        }

        static string TaxRate(string uf, string ncm, decimal state) =>
            "{'Uf_Fk':'" + uf + "','NcmNbs':'" + ncm + "','ExcessaoFiscalTabela':0,'Tabela':0,'AliqnacFederal':13.45,'AliqimpFederal':15.2,'AliqMunicipal':0," +
            "'AliqEstadual':" + state.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'Versao':'21.1.B','FiltroRep':'UF=" + uf + "','TabelaRep':'TABELA_ALIQUOTA_IMPOSTO_ITEM'}";

        static string PurchaseStatus(string code, string description) =>
            "{'StatusCompra':'" + code + "','DescStatusCompra':'" + description + "','VerificarVerba':false,'EnviaFornecedor':true}";

        static string StoreReceipt(string slip, string note) =>
            "{'Filial':'LOJA 01','RomaneioProduto':'" + slip + "','NumeroNfTransferencia':'000125','Emissao':'2026-12-03T00:00:00'," +
            "'EntradaConferida':true,'EntradaSemProdutos':false,'EntradaCancelada':false,'EntradaEncerrada':1,'Obs':'" + note + "'}";

        [Fact]
        public void QueriesClosedStoreReceiptsAndSubmitsAReceiptThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            NewDatabase(folder, "POS9508", "147_BeltaroPOS9508EDM",
                "INSERT INTO LOJA_ENTRADAS (ROMANEIO_PRODUTO, FILIAL, NUMERO_NF_TRANSFERENCIA, EMISSAO, ENTRADA_CONFERIDA, ENTRADA_SEM_PRODUTOS, ENTRADA_FISCAL_GERADA, ENTRADA_CANCELADA, ENTRADA_ENCERRADA, OBS) " +
                "VALUES ('R1', 'LOJA 01', '000123', '2026-12-01 00:00:00', 1, 0, 0, 0, 1, 'FECHADA'), ('R2', 'LOJA 01', '000124', '2026-12-02 00:00:00', 0, 0, 0, 0, 0, 'ABERTA')");

            // Only closed receipts (ENTRADA_ENCERRADA 1) leave the store, each tagged for replication.
            var query = Run(folder, Receipts, "query GetLojaEntradas");
            Assert.True(query.ExitCode == 0, query.Output);
            Assert.Contains("\"FiltroRep\": \"FILIAL=LOJA 01{#}ROMANEIO_PRODUTO=R1\"", query.Output);
            Assert.DoesNotContain("ABERTA", query.Output);

            var insert = Run(folder, Receipts, "submit Insert " + Receipt + " \"" + StoreReceipt("R3", "NOVA") + "\"");
            Assert.True(insert.ExitCode == 0, insert.Output);
            var update = Run(folder, Receipts, "submit Update " + Receipt + " \"" + StoreReceipt("R3", "CONFERIDA") + "\" \"" + StoreReceipt("R3", "NOVA") + "\"");
            Assert.True(update.ExitCode == 0, update.Output);
            Assert.Equal("R1=FECHADA;R2=ABERTA;R3=CONFERIDA", Rows(folder, "POS9508", "SELECT ROMANEIO_PRODUTO, OBS FROM LOJA_ENTRADAS ORDER BY 1"));
            var delete = Run(folder, Receipts, "submit Delete " + Receipt + " \"" + StoreReceipt("R3", "CONFERIDA") + "\"");
            Assert.True(delete.ExitCode == 0, delete.Output);
            Assert.Equal("R1=FECHADA;R2=ABERTA", Rows(folder, "POS9508", "SELECT ROMANEIO_PRODUTO, OBS FROM LOJA_ENTRADAS ORDER BY 1"));
        }

        [Fact]
        public void QueriesAndSubmitsPurchaseStatusesAndTaxRatesThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            NewDatabase(folder, "POS9508", "147_BeltaroPOS9508EDM",
                "INSERT INTO COMPRAS_STATUS (STATUS_COMPRA, DESC_STATUS_COMPRA, VERIFICAR_VERBA, ENVIA_FORNECEDOR) VALUES ('A', 'ABERTA', 0, 1)");
            NewDatabase(folder, "POS9531", "148_BeltaroPOS9531EDM",
                "INSERT INTO TABELA_ALIQUOTA_IMPOSTO_ITEM (UF, NCM_NBS, EXCESSAO_FISCAL_TABELA, TABELA, ALIQNAC_FEDERAL, ALIQIMP_FEDERAL, ALIQ_MUNICIPAL, ALIQ_ESTADUAL, VERSAO) " +
                "VALUES ('SP', '61091000', 0, 0, 13.45, 15.2, 0, 18, '21.1.B')");

            // Purchases (POS9508): query, insert, update, delete, then several changes as one change set.
            var query = Run(folder, Purchases, "query GetComprasStatus");
            Assert.True(query.ExitCode == 0, query.Output);
            Assert.Contains("\"DescStatusCompra\": \"ABERTA\"", query.Output);
            var insert = Run(folder, Purchases, "submit Insert " + Status + " \"" + PurchaseStatus("B", "BLOQUEADA") + "\"");
            Assert.True(insert.ExitCode == 0, insert.Output);
            var update = Run(folder, Purchases, "submit Update " + Status + " \"" + PurchaseStatus("A", "EM ANALISE") + "\" \"" + PurchaseStatus("A", "ABERTA") + "\"");
            Assert.True(update.ExitCode == 0, update.Output);
            Assert.Equal("A=EM ANALISE;B=BLOQUEADA", Rows(folder, "POS9508", "SELECT STATUS_COMPRA, DESC_STATUS_COMPRA FROM COMPRAS_STATUS ORDER BY 1"));
            var delete = Run(folder, Purchases, "submit Delete " + Status + " \"" + PurchaseStatus("B", "BLOQUEADA") + "\"");
            Assert.True(delete.ExitCode == 0, delete.Output);
            var bulk = Run(folder, Purchases, "submit Changes \"[{'Operation':'Insert','Type':'" + Status + "','Entity':" + PurchaseStatus("C", "CANCELADA") + "}," +
                "{'Operation':'Insert','Type':'" + Status + "','Entity':" + PurchaseStatus("D", "DIGITADA") + "}," +
                "{'Operation':'Delete','Type':'" + Status + "','Entity':" + PurchaseStatus("A", "EM ANALISE") + "}]\"");
            Assert.True(bulk.ExitCode == 0, bulk.Output);
            Assert.Equal("C=CANCELADA;D=DIGITADA", Rows(folder, "POS9508", "SELECT STATUS_COMPRA, DESC_STATUS_COMPRA FROM COMPRAS_STATUS ORDER BY 1"));

            // Tax rates (POS9531): the same operations on the rates of an NCM per state.
            query = Run(folder, TaxRates, "query GetTabelaAliquotaImpostoItem");
            Assert.True(query.ExitCode == 0, query.Output);
            Assert.Contains("\"NcmNbs\": \"61091000\"", query.Output);
            Assert.Contains("\"TabelaRep\": \"TABELA_ALIQUOTA_IMPOSTO_ITEM\"", query.Output);
            insert = Run(folder, TaxRates, "submit Insert " + Rate + " \"" + TaxRate("RJ", "61091000", 20m) + "\"");
            Assert.True(insert.ExitCode == 0, insert.Output);
            update = Run(folder, TaxRates, "submit Update " + Rate + " \"" + TaxRate("SP", "61091000", 18.5m) + "\" \"" + TaxRate("SP", "61091000", 18m) + "\"");
            Assert.True(update.ExitCode == 0, update.Output);
            Assert.Equal("RJ=20;SP=18.5", Rows(folder, "POS9531", "SELECT UF, ALIQ_ESTADUAL FROM TABELA_ALIQUOTA_IMPOSTO_ITEM ORDER BY 1"));
            delete = Run(folder, TaxRates, "submit Delete " + Rate + " \"" + TaxRate("RJ", "61091000", 20m) + "\"");
            Assert.True(delete.ExitCode == 0, delete.Output);
            bulk = Run(folder, TaxRates, "submit Changes \"[{'Operation':'Insert','Type':'" + Rate + "','Entity':" + TaxRate("MG", "64039990", 18m) + "}," +
                "{'Operation':'Update','Type':'" + Rate + "','Entity':" + TaxRate("SP", "61091000", 19m) + ",'Original':" + TaxRate("SP", "61091000", 18.5m) + "}]\"");
            Assert.True(bulk.ExitCode == 0, bulk.Output);
            Assert.Equal("MG=18;SP=19", Rows(folder, "POS9531", "SELECT UF, ALIQ_ESTADUAL FROM TABELA_ALIQUOTA_IMPOSTO_ITEM ORDER BY 1"));
        }

        [Fact]
        public void PagesProductTaxesFromTheRowsTheReplicationKeySearchKeeps()
        {
            var folder = MonoProgram.NewFolder();
            NewDatabase(folder, "POS9531", "148_BeltaroPOS9531EDM",
                "INSERT INTO LJ_PRODUTO_IMPOSTO (PRODUTO, UF, ID_IMPOSTO, ALIQUOTA, CODIGO_FILIAL, INATIVO) VALUES ('P1', 'SP', 1, 18, '000001', 0), " +
                "('P2', 'SP', 1, 18, '000001', 0), ('P3', 'SP', 1, 18, '000001', 0), ('P4', 'RJ', 1, 20, '000001', 0), ('P5', 'RJ', 1, 20, '000001', 0);" +
                "INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, DATA_HORA_CRIACAO, VERSAO) VALUES " +
                "(1, 'LJ_PRODUTO_IMPOSTO', 'CODIGO_FILIAL=000001{#}ID_IMPOSTO=1{#}PRODUTO=P5{#}UF=RJ', 1, 0, '2026-01-01 00:00:00', '1')");

            // The first page of two of the taxes of RJ holds both, cut from the rows the search keeps.
            var page = Run(folder, ProductTaxes, "query GetPagedLjProdutoImposto " + StoreMovementsTests.Searches(StoreMovementsTests.Search("LjProdutoImposto", true, "FiltroRep", "Like", "%UF=RJ")) + " 0 2");
            Assert.True(page.ExitCode == 0, page.Output);
            Assert.Contains("\"FiltroRep\": \"CODIGO_FILIAL=000001{#}ID_IMPOSTO=1{#}PRODUTO=P4{#}UF=RJ\"", page.Output);
            Assert.Contains("\"FiltroRep\": \"CODIGO_FILIAL=000001{#}ID_IMPOSTO=1{#}PRODUTO=P5{#}UF=RJ\"", page.Output);

            // An export's page (CARGA false) joins the page with the logged changes.
            var export = Run(folder, ProductTaxes, "query GetPagedLjProdutoImposto " + StoreMovementsTests.Searches(StoreMovementsTests.Search("Exporting", false, "CARGA", "==", false,
                "PAGINACAO_TAKE", "==", 10, "DATA_HORA_CRIACAO", "==", new System.DateTime(2026, 2, 1), "VERSAO", "==", "1")) + " 0 5");
            Assert.True(export.ExitCode == 0, export.Output);
            Assert.Contains("PRODUTO=P5{#}UF=RJ", export.Output);
            Assert.DoesNotContain("PRODUTO=P4{#}UF=RJ", export.Output);
        }

        [Fact]
        public void ExportHandsOnTheTransitEntryTheLogListsUnderLojaEntradas()
        {
            var folder = MonoProgram.NewFolder();
            NewDatabase(folder, "POS9508", "147_BeltaroPOS9508EDM",
                "INSERT INTO W_ETL_LOJA_TRANSITO_ENTRADAS (CODIGO_FILIAL, EMISSAO, FILIAL, NUMERO_NF_TRANSFERENCIA, ROMANEIO_PRODUTO) VALUES " +
                "('000001', '2026-01-10 00:00:00', 'LOJA CENTRO', '000123', 'R1'), ('000001', '2026-01-11 00:00:00', 'LOJA CENTRO', '000124', 'R2');" +
                "INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, DATA_HORA_CRIACAO, VERSAO) VALUES " +
                "(1, 'LOJA_ENTRADAS', 'FILIAL=" + "LOJA CENTRO".PadRight(25) + "{#}ROMANEIO_PRODUTO=R1', 1, 0, '2026-01-15 00:00:00', '1')");

            // An export (CARGA false) hands on the entry whose key the log lists under its table, LOJA_ENTRADAS.
            var export = Run(folder, TransitEntries, "query GetwLojaTransitoEntradasByEntitySearchNoAssociations " + StoreMovementsTests.Searches(StoreMovementsTests.Search("Exporting", false,
                "CARGA", "==", false, "PAGINACAO_TAKE", "==", 10, "DATA_HORA_CRIACAO", "==", new System.DateTime(2026, 2, 1), "VERSAO", "==", "1")));
            Assert.True(export.ExitCode == 0, export.Output);
            Assert.Contains("\"RomaneioProduto\": \"R1\"", export.Output);
            Assert.DoesNotContain("\"RomaneioProduto\": \"R2\"", export.Output);
        }

        [Fact]
        public void RegistersTheUnknownBarcodeOfASavedSaleLine()
        {
            // A sale line whose barcode the back office does not know: its save registers the barcode (POS9502) for the line's product.
            var folder = MonoProgram.NewFolder();
            NewDatabase(folder, "POS9508", "147_BeltaroPOS9508EDM", "SELECT 1");
            NewDatabase(folder, "POS9502", "145_BeltaroPOS9502EDM",
                "INSERT INTO PRODUTOS_BARRA (CODIGO_BARRA, GRADE, COR_PRODUTO_FK, TAMANHO, PRODUTO_FK) VALUES ('7890000', '1', '01', 1, 'P000')");

            var insert = Run(folder, Sales, "submit Insert " + SaleLine + " \"{'CodigoFilial':'LOJA01','Ticket':'T1','DataVenda':'2026-03-01T00:00:00','Item':'001'," +
                "'CodigoBarra':'7890001','Produto':'P001','CorProduto':'01','Tamanho':2,'Qtde':1,'ItemExcluido':false,'NaoMovimentaEstoque':false,'IndicaEntregaFutura':false}\"");
            Assert.True(insert.ExitCode == 0, insert.Output);
            Assert.Equal("7890000=P000;7890001=P001", Rows(folder, "POS9502", "SELECT CODIGO_BARRA, PRODUTO_FK FROM PRODUTOS_BARRA ORDER BY 1"));
        }
    }
}
