using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The store ETL load-table services (121) on their models (036 POS9522, 148 POS9531, 145 POS9502; banks and the products service's barcodes on 148), run by
    /// the RIA host stand-in against SQLite databases made from the models' SQL, as the README starts them.
    /// </summary>
    public class EtlLoadTablesTests
    {
        const string Bo = "Beltaro.ETL9001.BO.";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "121_BeltaroETL9001BO", "bin", "Debug", "Beltaro.ETL9001.BO.dll");

        internal static string Run(string folder, string service, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Bo + service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        /// <summary>A search on one field as a client sends it: the search list serialized, as a JSON string argument.</summary>
        internal static string Search(string entity, string field, string op, string value) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>" + field + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>" + op + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>" + value + "</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        internal static void Database(string folder, string model, string part, params string[] rows)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, part, "Model", "Beltaro." + model + ".EDM.sql")));
                foreach (var row in rows)
                    Execute(connection, row);
            }
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        internal static string Rows(string folder, string model, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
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

        static string Cest(int id, string code, string description) =>
            "{'Id':" + id + ",'CodigoCest':'" + code + "','Descricao':'" + description + "','FiltroRep':'ID_TABELA_LX_CEST=" + id + "','TabelaRep':'TABELA_LX_CEST'}";

        static string Bank(string code, string name) =>
            "{'Banco':'" + code + "','NomeBanco':'" + name + "','FiltroRep':'BANCO=" + code + "','TabelaRep':'BANCOS'}";

        static string Barcode(string code, bool inactive) =>
            "{'CodigoBarra':'" + code + "','Grade':'P','CorProduto':'02','Tamanho':1,'Produto':'P2','Inativo':" + (inactive ? "true" : "false") + ",'CodigoBarraPadrao':false}";

        [Fact]
        public void QueriesAndSubmitsLoadTablesOfThreeModelsThroughTheRiaHost()
        {
            var folder = MonoProgram.NewFolder();
            Database(folder, "POS9522", "036_BeltaroPOS9522EDM",
                "INSERT INTO TABELA_LX_CEST (ID, CODIGO_CEST, DESCRICAO) VALUES (1, '0100100', 'Cimentos'), (2, '0100200', 'Tintas'), (3, '0100300', 'Telhas')");
            Database(folder, "POS9531", "148_BeltaroPOS9531EDM",
                "INSERT INTO BANCOS (BANCO, NOME_BANCO) VALUES ('001', 'Banco do Brasil'), ('237', 'Bradesco')",
                "INSERT INTO PRODUTOS_BARRA (CODIGO_BARRA, GRADE, COR_PRODUTO, TAMANHO, PRODUTO, INATIVO, CODIGO_BARRA_PADRAO) VALUES " +
                "('7890000000011', 'M', '01', 2, 'P1', 0, 1), ('7890000000028', 'G', '01', 3, 'P1', 0, 0), ('7890000000035', 'M', '02', 2, 'P2', 0, 1)");
            Database(folder, "POS9502", "145_BeltaroPOS9502EDM",
                "INSERT INTO CLIENTE_VAR_FINALIDADE (CODIGO_CLIENTE, ID_FINALIDADE, CONSENTIDO, CODIGO_FILIAL) VALUES ('C001', 1, 1, '000001'), ('C001', 2, 0, '000001'), ('C002', 1, 1, '000002')");

            // CEST codes (POS9522): a filtered page, then an insert, an update and a delete.
            const string cest = "LjEtlCestNcm.LjEtlCestNcmDomainService", cestType = Bo + "LjEtlCestNcm.TabelaLxCest";
            var page = Run(folder, cest, "query GetPagedTabelaLxCest " + Search("TabelaLxCest", "Descricao", "Like", "T%") + " 1 1");
            Assert.Contains("\"Descricao\": \"Telhas\"", page);
            Assert.DoesNotContain("Tintas", page);
            Assert.DoesNotContain("Cimentos", page);
            Run(folder, cest, "submit Insert " + cestType + " \"" + Cest(4, "0100400", "Vidros") + "\"");
            Run(folder, cest, "submit Update " + cestType + " \"" + Cest(4, "0100400", "Vidros planos") + "\" \"" + Cest(4, "0100400", "Vidros") + "\"");
            Run(folder, cest, "submit Delete " + cestType + " \"" + Cest(1, "0100100", "Cimentos") + "\"");
            Assert.Equal("2|Tintas;3|Telhas;4|Vidros planos;", Rows(folder, "POS9522", "SELECT ID, DESCRICAO FROM TABELA_LX_CEST ORDER BY ID"));

            // Banks (POS9531): several changes in one bulk submit, then the query sees them.
            const string banks = "LjEtlBancos.LjEtlBancosDomainService", bankType = Bo + "LjEtlBancos.Bancos";
            Run(folder, banks, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + bankType + "','Entity':" + Bank("341", "Itau") + "}," +
                "{'Operation':'Insert','Type':'" + bankType + "','Entity':" + Bank("104", "Caixa") + "}," +
                "{'Operation':'Update','Type':'" + bankType + "','Entity':" + Bank("237", "Bradesco SA") + ",'Original':" + Bank("237", "Bradesco") + "}," +
                "{'Operation':'Delete','Type':'" + bankType + "','Entity':" + Bank("001", "Banco do Brasil") + "}]\"");
            Assert.Equal("104|Caixa;237|Bradesco SA;341|Itau;", Rows(folder, "POS9531", "SELECT BANCO, NOME_BANCO FROM BANCOS ORDER BY BANCO"));
            Assert.Contains("\"NomeBanco\": \"Caixa\"", Run(folder, banks, "query GetBancos"));
            // A one-row page of a search on the replication key (FiltroRep) holds the bank it names, though others sort before it.
            var bankPage = Run(folder, banks, "query GetPagedBancos " + StoreMovementsTests.Searches(StoreMovementsTests.Search("Bancos", true, "FiltroRep", "==", "BANCO=341")) + " 0 1");
            Assert.Contains("\"NomeBanco\": \"Itau\"", bankPage);

            // Product barcodes (POS9531, the products service): a filtered page, then an insert, an update and a delete.
            const string products = "LjEtlProdutos.LjEtlProdutosDomainService", barcodeType = Bo + "LjEtlProdutos.Etl03ProdutosBarra";
            var barcodes = Run(folder, products, "query GetPagedEtl03ProdutosBarra " + Search("Etl03ProdutosBarra", "Produto", "==", "P1") + " 1 1");
            Assert.Contains("\"CodigoBarra\": \"7890000000028\"", barcodes);
            Assert.DoesNotContain("7890000000011", barcodes);
            Assert.DoesNotContain("P2", barcodes);
            Run(folder, products, "submit Insert " + barcodeType + " \"" + Barcode("7890000000042", false) + "\"");
            Run(folder, products, "submit Update " + barcodeType + " \"" + Barcode("7890000000042", true) + "\" \"" + Barcode("7890000000042", false) + "\"");
            Run(folder, products, "submit Delete " + barcodeType + " \"{'CodigoBarra':'7890000000011','Grade':'M','CorProduto':'01','Produto':'P1','Inativo':false,'CodigoBarraPadrao':true}\"");
            Assert.Equal("7890000000028|P1|False;7890000000035|P2|False;7890000000042|P2|True;",
                Rows(folder, "POS9531", "SELECT CODIGO_BARRA, PRODUTO, INATIVO FROM PRODUTOS_BARRA ORDER BY CODIGO_BARRA"));

            // Customer consent purposes (POS9502): a filtered page, then an insert.
            const string purposes = "LjEtlClienteVarFinalidade.LjEtlClienteVarFinalidadeDomainService";
            var consents = Run(folder, purposes, "query GetPagedClienteVarFinalidade " + Search("ClienteVarFinalidade", "CodigoCliente", "==", "C001") + " 1 5");
            Assert.Contains("\"IdFinalidade\": 2", consents);
            Assert.DoesNotContain("C002", consents);
            Assert.DoesNotContain("\"IdFinalidade\": 1", consents);
            Run(folder, purposes, "submit Insert " + Bo + "LjEtlClienteVarFinalidade.ClienteVarFinalidade \"{'CodigoCliente':'C003','IdFinalidade':3,'Consentido':true,'CodigoFilial':'000003'}\"");
            Assert.Equal("C003|3|True;", Rows(folder, "POS9502", "SELECT CODIGO_CLIENTE, ID_FINALIDADE, CONSENTIDO FROM CLIENTE_VAR_FINALIDADE WHERE CODIGO_CLIENTE = 'C003'"));
        }

        [Fact]
        public void CestRowsCarryTheirReplicationKeyFromSqlServerStr()
        {
            var folder = MonoProgram.NewFolder();
            Database(folder, "POS9522", "036_BeltaroPOS9522EDM",
                "INSERT INTO TABELA_LX_CEST (ID, CODIGO_CEST, DESCRICAO) VALUES (7, '2800700', 'Pneus')");

            // The query builds FiltroRep with SqlFunctions.StringConvert(ID, 10, 0): SQL Server's STR, ten characters right-aligned.
            var rows = Run(folder, "LjEtlCestNcm.LjEtlCestNcmDomainService", "query GetTabelaLxCest");
            Assert.Contains("\"FiltroRep\": \"ID_TABELA_LX_CEST=         7\"", rows);
        }

        [Fact]
        public void PriceExportHandsOnThePriceTheRepositoryQueued()
        {
            var folder = MonoProgram.NewFolder();
            Database(folder, "POS9531", "148_BeltaroPOS9531EDM",
                "INSERT INTO PRODUTOS_PRECOS (CODIGO_TAB_PRECO, PRODUTO, PRECO1) VALUES ('01', 'P1', 10), ('01', 'P2', 20)",
                "INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, DATA_HORA_CRIACAO, VERSAO) VALUES " +
                "(1, 'PRODUTOS_PRECOS', 'CODIGO_TAB_PRECO=01{#}PRODUTO=P2', 1, 0, '2026-02-01 10:00:00', '7')");

            // The export's search: not a load, the repository's read time and version, and a page size.
            var exporting = StoreMovementsTests.Searches(StoreMovementsTests.Search("Exporting", false, "CARGA", "==", false,
                "DATA_HORA_CRIACAO", "==", new DateTime(2026, 2, 2), "VERSAO", "==", "7", "PAGINACAO_TAKE", "==", 100));
            var export = Run(folder, "LjEtlProdutosPrecosOn.LjEtlProdutosPrecosOnDomainService", "query GetProdutosPrecosByEntitySearchNoAssociations " + exporting);
            Assert.Contains("\"Produto\": \"P2\"", export);
            Assert.DoesNotContain("P1", export);
        }

        [Fact]
        public void StateRegistrationRowsOfLongIdsCarryTheirReplicationKey()
        {
            var folder = MonoProgram.NewFolder();
            Database(folder, "POS9522", "036_BeltaroPOS9522EDM",
                "INSERT INTO CADASTRO_CLI_FOR_IE_ST (ID, IE_ST, UF) VALUES (1234567, '123', 'SC')");

            // Ids are random positive ints (OnAfterAdd); STR four characters wide gave "ID=****", which no repository entry matches.
            var rows = Run(folder, "LjEtlCadastroCliForIeSt.LjEtlCadastroCliForIeStDomainService", "query GetCadastroCliForIeSt");
            Assert.Contains("\"FiltroRep\": \"ID=1234567\"", rows);
        }
    }
}
