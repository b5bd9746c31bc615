using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The Omni staging-ERP products service (026 BeltaroOmniProdutos) on its model (101 Omni_Stage_ERP), run by the RIA
    /// host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class OmniStageProductsTests
    {
        const string Bo = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "026_BeltaroETLOmniBO", "bin", "Debug", "Beltaro.ETLOmni.BO.dll");

        static string Run(string folder, string arguments) => Run(folder, Bo + "BeltaroOmniProdutosDomainService", arguments);

        static string Run(string folder, string service, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        /// <summary>A search on one field as a client sends it: the search list serialized, as a JSON string argument.</summary>
        static string Search(string entity, string field, string op, string value) => Searches(entity, Expression(field, op, "string", value));

        /// <summary>The export's search: the repository's read time and version, and a page size.</summary>
        static string Exporting(string readTime, string version) => Searches("Exporting",
            Expression("DATA_HORA_CRIACAO", "==", "dateTime", readTime) + Expression("VERSAO", "==", "string", version) + Expression("PAGINACAO_TAKE", "==", "int", "100"));

        static string Searches(string entity, string expressions) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>" + expressions + "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        static string Expression(string field, string op, string type, string value) =>
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>" + field + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>" + op + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:" + type + "'>" + value + "</Value></EntitySearchExpression>";

        static string Database(params string[] rows)
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "Omni_Stage_ERP.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "101_BeltaroOmniStageERPEDM", "Model", "Omni_Stage_ERP.sql")));
                foreach (var row in rows)
                    Execute(connection, row);
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        static string Rows(string folder, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "Omni_Stage_ERP.db")))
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

        /// <summary>Three products, P001 to P003, with the columns the model requires.</summary>
        static readonly string ThreeProducts =
            "INSERT INTO PRODUTOS (PRODUTO, CLASSIF_FISCAL, TIPO_PRODUTO, DESC_PRODUTO, GRUPO_PRODUTO, SUBGRUPO_PRODUTO, COLECAO, GRADE, DESC_PROD_NF, LINHA, GRIFFE, UNIDADE, " +
            "REVENDA, SORTIMENTO_COR, FABRICANTE, SORTIMENTO_TAMANHO, VARIA_PRECO_COR, VARIA_PRECO_TAM, PONTEIRO_PRECO_TAM, VARIA_CUSTO_COR, PERTENCE_A_CONJUNTO, TRIBUT_ICMS, " +
            "TRIBUT_ORIGEM, VARIA_CUSTO_TAM, INATIVO, ENVIA_LOJA_VAREJO, ENVIA_LOJA_ATACADO, ENVIA_REPRESENTANTE, ENVIA_VAREJO_INTERNET, ENVIA_ATACADO_INTERNET, OP_POR_COR, " +
            "PERC_COMISSAO, ACEITA_ENCOMENDA, DIAS_GARANTIA_LOJA, DIAS_GARANTIA_FABRICANTE, POSSUI_MONTAGEM, PERMITE_ENTREGA_FUTURA, POSSUI_GTIN, ID_BELTARO) VALUES " +
            Product("P001", "CAMISETA BASICA") + ", " + Product("P002", "CALCA JEANS") + ", " + Product("P003", "CALCA SARJA");

        static string Product(string code, string description) =>
            "('" + code + "', '61091000', 'VESTUARIO', '" + description + "', 'CAMISETAS', 'BASICAS', 'VERAO', 'ADULTO', '" + description + "', 'CAMISARIA', 'GRIFFE A', 'UN', " +
            "1, 0, 'FAB', 1, 0, 0, '1', 0, 0, '00', '0', 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 30, 90, 0, 0, 1, 1)";

        static string Line(string line, string code) =>
            "{'Linha':'" + line + "','CodLinha':'" + code + "','PrefixoErpOrigem':1,'FiltroRep':'LINHA=" + line + "','TabelaRep':'OMNI_PRODUTOS_LINHAS'}";

        [Fact]
        public void QueriesProductsAndSubmitsProductLinesThroughTheRiaHost()
        {
            var folder = Database(
                ThreeProducts,
                "INSERT INTO PRODUTO_CORES (PRODUTO, COR_PRODUTO, DESC_COR_PRODUTO, COR_SORTIDA, TINTURARIA_LAVAGEM, ID_BELTARO) VALUES ('P001', '01', 'BRANCO', 0, 0, 1), ('P002', '05', 'AZUL', 0, 0, 1)",
                "INSERT INTO PRODUTOS_LINHAS (LINHA, COD_LINHA, ID_BELTARO) VALUES ('CAMISARIA', '01', 1), ('ALFAIATARIA', '02', 1)");

            // Products: a search on the description, the replication key each row carries, and one product's colours.
            var products = Run(folder, "query GetPagedProdutos " + Search("Produtos", "DescProduto", "Like", "CALCA%") + " 0 10");
            Assert.Contains("\"FiltroRep\": \"PRODUTO=P002\"", products);
            Assert.Contains("\"DescProduto\": \"CALCA SARJA\"", products);
            Assert.DoesNotContain("P001", products);
            var colours = Run(folder, "query GetProdutoCoresByEntitySearchNoAssociations " + Search("ProdutoCores", "Produto", "==", "P002"));
            Assert.Contains("\"DescCorProduto\": \"AZUL\"", colours);
            Assert.DoesNotContain("BRANCO", colours);

            // Product lines: an insert, an update and a delete, then the search sees them.
            Run(folder, "submit Insert " + Bo + "ProdutosLinhas \"" + Line("MALHARIA", "03") + "\"");
            Run(folder, "submit Update " + Bo + "ProdutosLinhas \"" + Line("CAMISARIA", "10") + "\" \"" + Line("CAMISARIA", "01") + "\"");
            Run(folder, "submit Delete " + Bo + "ProdutosLinhas \"" + Line("ALFAIATARIA", "02") + "\"");
            Assert.Equal("CAMISARIA|10;MALHARIA|03;", Rows(folder, "SELECT LINHA, COD_LINHA FROM PRODUTOS_LINHAS ORDER BY LINHA"));
            Assert.Contains("\"FiltroRep\": \"LINHA=MALHARIA\"", Run(folder, "query GetProdutosLinhasByEntitySearch " + Search("ProdutosLinhas", "CodLinha", "==", "03")));

            // A line read back carries its stored ID_BELTARO as PrefixoErpOrigem, the key part an update sends back.
            Assert.Contains("\"PrefixoErpOrigem\": 1,", Run(folder, "query GetProdutosLinhasByEntitySearch " + Search("ProdutosLinhas", "Linha", "==", "CAMISARIA")));
        }
    
        [Fact]
        public void StockOfAProductLessensByItsUnconfirmedReceiptsOnly()
        {
            var folder = Database(
                "INSERT INTO ESTOQUE_PRODUTOS (PRODUTO, COR_PRODUTO, FILIAL, ESTOQUE, ES1, ES2, ID_BELTARO) VALUES ('P001', '01', 'LOJA 1', 10, 4, 6, 1), ('P002', '05', 'LOJA 1', 5, 5, 0, 1)",
                "INSERT INTO LOJA_ENTRADAS (ROMANEIO_PRODUTO, FILIAL, NUMERO_NF_TRANSFERENCIA, EMISSAO, ENTRADA_CONFERIDA, ENTRADA_SEM_PRODUTOS, ENTRADA_FISCAL_GERADA, ENTRADA_CANCELADA, ID_BELTARO) VALUES " +
                "('R1', 'LOJA 1', '100', '2026-01-01', 0, 0, 0, 0, 1), ('R2', 'LOJA 1', '101', '2026-01-02', 1, 0, 0, 0, 1)",
                "INSERT INTO LOJA_ENTRADAS_PRODUTO (FILIAL, ROMANEIO_PRODUTO, PRODUTO, COR_PRODUTO, QTDE_ENTRADA, EN1, EN2, ID_BELTARO) VALUES " +
                "('LOJA 1', 'R1', 'P001', '01', 3, 1, 2, 1), ('LOJA 1', 'R2', 'P001', '01', 2, 2, 0, 1)");

            // The stock view takes off what receipts not yet checked (R1) bring, per total and per size; a checked one (R2) is in the stock already.
            var stock = Run(folder, "Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.BeltaroOmniFIntEstoqueProdutosDomainService",
                "query GetwEstoqueProdutosByEntitySearch " + Search("wEstoqueProdutos", "Produto", "==", "P001"));
            Assert.Contains("\"Estoque\": 7,", stock);
            Assert.Contains("\"Es1\": 3,", stock);
            Assert.Contains("\"Es2\": 4,", stock);
            Assert.DoesNotContain("P002", stock);

            // A product with no receipt keeps its stock.
            Assert.Contains("\"Estoque\": 5,", Run(folder, "Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.BeltaroOmniFIntEstoqueProdutosDomainService",
                "query GetwEstoqueProdutosByEntitySearch " + Search("wEstoqueProdutos", "Produto", "==", "P002")));

            // The paged view returns the page asked for: skip 1, take 1 gives the second of the two rows only.
            var page = Run(folder, "Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.BeltaroOmniFIntEstoqueProdutosDomainService",
                "query GetPagedwEstoqueProdutos " + Search("wEstoqueProdutos", "Filial", "==", "LOJA 1") + " 1 1");
            Assert.Contains("\"Produto\": \"P002\"", page);
            Assert.DoesNotContain("P001", page);
        }

        [Fact]
        public void ExportHandsOnOnlyTheProductsTheRepositoryListsForTheVersionUpToTheReadTime()
        {
            var folder = Database(
                ThreeProducts,
                // P002 changed in version 7 before the read; P001 in version 7 only after it, and in version 6; P003 is in no change.
                "INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, DATA_HORA_CRIACAO, VERSAO) VALUES " +
                "(1, 'OMNI_PRODUTOS', 'PRODUTO=P002', 1, 0, '2026-02-01 10:00:00', '7'), (2, 'OMNI_PRODUTOS', 'PRODUTO=P001', 1, 0, '2026-02-03 10:00:00', '7'), " +
                "(3, 'OMNI_PRODUTOS', 'PRODUTO=P001', 1, 0, '2026-02-01 10:00:00', '6')");

            var export = Run(folder, "query GetProdutosByEntitySearchNoAssociations " + Exporting("2026-02-02T00:00:00", "7"));
            Assert.Contains("\"Produto\": \"P002\"", export);
            Assert.DoesNotContain("P001", export);
            Assert.DoesNotContain("P003", export);
        }

        [Fact]
        public void ExportHandsOnASizeGridOnceWhenTheRepositoryListsItUnderTwoEtlTypes()
        {
            var folder = Database(
                "INSERT INTO PRODUTOS_TAMANHOS (GRADE, NUMERO_TAMANHOS, NUMERO_QUEBRAS, ID_BELTARO) VALUES ('ADULTO', 3, 0, 1), ('INFANTIL', 3, 0, 1)",
                "INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, DATA_HORA_CRIACAO, VERSAO) VALUES " +
                "(1, 'OMNI_PRODUTOS_TAMANHOS', 'GRADE=ADULTO', 1, 0, '2026-02-01 10:00:00', '7'), (2, 'OMNI_PRODUTOS_TAMANHOS', 'GRADE=ADULTO', 2, 0, '2026-02-01 10:00:00', '7')");

            var export = Run(folder, "query GetProdutosTamanhosByEntitySearchNoAssociations " + Exporting("2026-02-02T00:00:00", "7"));
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(export, "\"Grade\": \"ADULTO\""));
            Assert.DoesNotContain("INFANTIL", export);
        }
    }
}
