using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Beltaro.Tools;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The store movements' ETL data services (122) on three models, sales history and sale payments (POS9502), inventory
    /// (POS9522) and billing sequences (POS9503), run by the RIA host stand-in against SQLite databases made
    /// from the models' SQL, as the README starts them.
    /// </summary>
    public class StoreMovementsTests
    {
        const string Namespace = "Beltaro.ETL9002.BO.";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "122_BeltaroETL9002BO", "bin", "Debug", "Beltaro.ETL9002.BO.dll");

        internal static (int ExitCode, string Output) Run(string folder, string service, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Namespace + service + " " + arguments, folder);

        static string NewDatabases()
        {
            var folder = MonoProgram.NewFolder();
            Database(folder, "POS9502", "145_BeltaroPOS9502EDM",
                "INSERT INTO LOJA_HISTORICO_VENDA (CODIGO_FILIAL, TICKET, DATA_VENDA, LANCAMENTO_CAIXA, VENDEDOR, QTDE_TOTAL) VALUES " +
                "('LOJA01', 'T0001', '2026-01-05 00:00:00', 'L1', 'V01', 2), ('LOJA01', 'T0002', '2026-01-06 00:00:00', 'L2', 'V02', 1), " +
                "('LOJA02', 'T0003', '2026-01-07 00:00:00', 'L3', 'V03', 3); " +
                "INSERT INTO LOJA_VENDA_PGTO (CODIGO_FILIAL, TERMINAL, LANCAMENTO_CAIXA, DATA, TOTAL_VENDA, VENDA_FINALIZADA, DESCONTO_PGTO_CANC, COD_FORMA_PGTO) VALUES " +
                "('LOJA00', '001', '000009', '2026-01-04 00:00:00', 10, 1, 0, '##'), ('LOJA01', '001', '000001', '2026-01-05 00:00:00', 100, 1, 0, '##'), " +
                "('LOJA01', '001', '000002', '2026-01-06 00:00:00', 50, 0, 0, '##'), ('LOJA01', '001', '000003', '2026-01-06 00:00:00', 70, 1, 0, '##')");
            Database(folder, "POS9522", "036_BeltaroPOS9522EDM",
                "INSERT INTO INVENTARIO (FILIAL, CODIGO_INVENTARIO, EMISSAO, DESC_INVENTARIO, ESTOQUE_AJUSTADO, VALIDO_E_FINALIZADO, TODOS_PRODUTOS) VALUES " +
                "('LOJA01', '00000001', '2026-01-10 00:00:00', 'JANEIRO', 0, 1, 1), ('LOJA01', '00000002', '2026-02-10 00:00:00', 'FEVEREIRO', 0, 1, 1), " +
                "('LOJA01', '00000003', '2026-03-10 00:00:00', 'EM CONTAGEM', 0, 0, 1), ('LOJA02', '00000004', '2026-02-11 00:00:00', 'LOJA 2', 0, 1, 0)");
            Database(folder, "POS9503", "146_BeltaroPOS9503EDM",
                "INSERT INTO FATURAMENTO_SEQUENCIAIS (FILIAL, SERIE_NF, SEQUENCIAL, INATIVA, TIPO_SERIE) VALUES " +
                "('LOJA01', '1', '000100', 0, 1), ('LOJA02', '1', '000300', 1, 1)");
            return folder;
        }

        static void Database(string folder, string model, string part, string rows)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, part, "Model", "Beltaro." + model + ".EDM.sql")));
                Execute(connection, rows);
            }
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        internal static string Scalar(string folder, string model, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, model + ".db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return Convert.ToString(command.ExecuteScalar());
            }
        }

        /// <summary>A client's serialized search (a data contract list of EntitySearch): one column equal to a
        /// value, as the JSON string argument the host reads.</summary>
        internal static string Search(string entity, string column, string value) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:d='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='d:string'>" + column + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='d:string'>" + value + "</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        /// <summary>
        /// A search list as a client sends it, serialized and quoted as a JSON string argument: each search holds
        /// Field, Operator, Value steps; excluded steps (FiltroRep is ExcludedAsFilter) are left to the business filter.
        /// </summary>
        internal static string Searches(params EntitySearch[] searches) =>
            "\"" + JsonConvert.SerializeObject(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>(searches))).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        internal static EntitySearch Search(string entity, bool excluded, params object[] fieldOperatorValue)
        {
            var search = new EntitySearch(entity);
            for (int i = 0; i < fieldOperatorValue.Length; i += 3)
            {
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, fieldOperatorValue[i]) { Excluded = excluded });
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, fieldOperatorValue[i + 1]) { Excluded = excluded });
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, fieldOperatorValue[i + 2]) { Excluded = excluded });
            }
            return search;
        }

        [Fact]
        public void QueriesAndSubmitsStoreMovementsOfThreeModelsThroughTheRiaHost()
        {
            var folder = NewDatabases();
            const string Sales = "LjEtlHistoricoVenda.LjEtlHistoricoVendaDomainService";
            const string Sale = Namespace + "LjEtlHistoricoVenda.LojaHistoricoVenda";
            const string SaleKeys = "'CodigoFilial':'LOJA01','DataVenda':'2026-01-05T00:00:00','LancamentoCaixa':'L1','FiltroRep':'-','TabelaRep':'LOJA_HISTORICO_VENDA'";

            // Sales history: the store's sales, second page of one row each.
            var page = Run(folder, Sales, "query GetPagedLojaHistoricoVenda " + Search("LojaHistoricoVenda", "CODIGO_FILIAL", "LOJA01") + " 1 1");
            Assert.True(page.ExitCode == 0, page.Output);
            Assert.Contains("\"Ticket\": \"T0002\"", page.Output);
            Assert.DoesNotContain("T0001", page.Output);
            Assert.DoesNotContain("T0003", page.Output);

            var insert = Run(folder, Sales, "submit Insert " + Sale + " \"{" + SaleKeys.Replace("'L1'", "'L9'").Replace("LOJA01", "LOJA03") + ",'Ticket':'T0009','Vendedor':'V09'}\"");
            Assert.True(insert.ExitCode == 0, insert.Output);
            var update = Run(folder, Sales, "submit Update " + Sale + " \"{" + SaleKeys + ",'Ticket':'T0001','Vendedor':'V05','QtdeTotal':2}\" \"{" + SaleKeys + ",'Ticket':'T0001','Vendedor':'V01','QtdeTotal':2}\"");
            Assert.True(update.ExitCode == 0, update.Output);
            var delete = Run(folder, Sales, "submit Delete " + Sale + " \"{" + SaleKeys.Replace("'L1'", "'L3'").Replace("LOJA01", "LOJA02").Replace("01-05", "01-07") + ",'Ticket':'T0003'}\"");
            Assert.True(delete.ExitCode == 0, delete.Output);
            Assert.Equal("V09", Scalar(folder, "POS9502", "SELECT VENDEDOR FROM LOJA_HISTORICO_VENDA WHERE TICKET = 'T0009'"));
            Assert.Equal("V05", Scalar(folder, "POS9502", "SELECT VENDEDOR FROM LOJA_HISTORICO_VENDA WHERE TICKET = 'T0001'"));
            Assert.Equal("0", Scalar(folder, "POS9502", "SELECT COUNT(*) FROM LOJA_HISTORICO_VENDA WHERE TICKET = 'T0003'"));

            // Sale payments: the store's finalized payments only, second page of one row; a new payment inserted.
            const string Payments = "LjEtlLojaVendaPgto.LjEtlLojaVendaPgtoDomainService";
            var payments = Run(folder, Payments, "query GetPagedLojaVendaPgto " + Search("LojaVendaPgto", "CODIGO_FILIAL", "LOJA01") + " 1 1");
            Assert.True(payments.ExitCode == 0, payments.Output);
            Assert.Contains("\"LancamentoCaixa\": \"000003\"", payments.Output);
            Assert.DoesNotContain("000001", payments.Output);
            Assert.DoesNotContain("000002", payments.Output);
            var payment = Run(folder, Payments, "submit Insert " + Namespace + "LjEtlLojaVendaPgto.LojaVendaPgto \"{'CodigoFilial':'LOJA03','Terminal':'002','LancamentoCaixa':'000010'," +
                "'Data':'2026-02-01T00:00:00','TotalVenda':25,'VendaFinalizada':true,'CodFormaPgto':'##','FiltroRep':'-','TabelaRep':'LOJA_VENDA_PGTO'}\"");
            Assert.True(payment.ExitCode == 0, payment.Output);
            Assert.Equal("25", Scalar(folder, "POS9502", "SELECT CAST(TOTAL_VENDA AS INTEGER) FROM LOJA_VENDA_PGTO WHERE CODIGO_FILIAL = 'LOJA03' AND LANCAMENTO_CAIXA = '000010'"));
            // The unsearched list of finalized payments.
            var finalized = Run(folder, Payments, "query GetLojaVendaPgtoNoAssociations");
            Assert.True(finalized.ExitCode == 0, finalized.Output);
            Assert.Contains("\"LancamentoCaixa\": \"000003\"", finalized.Output);
            Assert.DoesNotContain("000002", finalized.Output);

            // Inventory: only finalized counts are published, and one change set inserts and deletes several.
            const string Inventory = "LjEtlInventario.LjEtlInventarioDomainService";
            const string Count = Namespace + "LjEtlInventario.Inventario";
            var counts = Run(folder, Inventory, "query GetPagedInventario " + Search("Inventario", "FILIAL", "LOJA01") + " 0 10");
            Assert.True(counts.ExitCode == 0, counts.Output);
            Assert.Contains("\"CodigoInventario\": \"00000002\"", counts.Output);
            Assert.DoesNotContain("00000003", counts.Output);
            Assert.DoesNotContain("00000004", counts.Output);
            var bulk = Run(folder, Inventory, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + Count + "','Entity':{'Filial':'LOJA05','CodigoInventario':'00000010','Emissao':'2026-05-01T00:00:00','ValidoEFinalizado':true}}," +
                "{'Operation':'Insert','Type':'" + Count + "','Entity':{'Filial':'LOJA05','CodigoInventario':'00000011','Emissao':'2026-05-02T00:00:00'}}," +
                "{'Operation':'Delete','Type':'" + Count + "','Entity':{'Filial':'LOJA01','CodigoInventario':'00000001','Emissao':'2026-01-10T00:00:00'}}]\"");
            Assert.True(bulk.ExitCode == 0, bulk.Output);
            Assert.Equal("2", Scalar(folder, "POS9522", "SELECT COUNT(*) FROM INVENTARIO WHERE FILIAL = 'LOJA05'"));
            Assert.Equal("0", Scalar(folder, "POS9522", "SELECT COUNT(*) FROM INVENTARIO WHERE CODIGO_INVENTARIO = '00000001'"));

            // Billing sequences: a new series, the next number of another, a retired one gone, in one change set.
            const string Sequences = "LjEtlFaturamentoSequencias.LjEtlFaturamentoSequenciasDomainService";
            const string Sequence = Namespace + "LjEtlFaturamentoSequencias.FaturamentoSequenciais";
            const string Rep = "'FiltroRep':'-','TabelaRep':'FATURAMENTO_SEQUENCIAIS','TipoSerie':1";
            var sequences = Run(folder, Sequences, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + Sequence + "','Entity':{'Filial':'LOJA03','SerieNf':'7','Sequencial':'000700'," + Rep + "}}," +
                "{'Operation':'Update','Type':'" + Sequence + "','Entity':{'Filial':'LOJA01','SerieNf':'1','Sequencial':'000101','Inativa':false," + Rep + "},'Original':{'Filial':'LOJA01','SerieNf':'1','Sequencial':'000100','Inativa':false," + Rep + "}}," +
                "{'Operation':'Delete','Type':'" + Sequence + "','Entity':{'Filial':'LOJA02','SerieNf':'1','Sequencial':'000300'," + Rep + "}}]\"");
            Assert.True(sequences.ExitCode == 0, sequences.Output);
            Assert.Equal("000700", Scalar(folder, "POS9503", "SELECT SEQUENCIAL FROM FATURAMENTO_SEQUENCIAIS WHERE FILIAL = 'LOJA03'"));
            Assert.Equal("000101", Scalar(folder, "POS9503", "SELECT SEQUENCIAL FROM FATURAMENTO_SEQUENCIAIS WHERE FILIAL = 'LOJA01'"));
            Assert.Equal("0", Scalar(folder, "POS9503", "SELECT COUNT(*) FROM FATURAMENTO_SEQUENCIAIS WHERE FILIAL = 'LOJA02'"));
            var listed = Run(folder, Sequences, "query GetFaturamentoSequenciais");
            Assert.Contains("\"Sequencial\": \"000101\"", listed.Output);
        }

        [Fact]
        public void ExportHandsOnASaleOnceWhenTheRepositoryListsItUnderTwoEtlTypes()
        {
            var folder = NewDatabases();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "POS9502.db")))
            {
                connection.Open();
                Execute(connection, "INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, DATA_HORA_CRIACAO, VERSAO) VALUES " +
                    "(1, 'LOJA_HISTORICO_VENDA', 'CODIGO_FILIAL=LOJA01{#}DATA_VENDA=2026/January/5{#}TICKET=T0001', 1, 0, '2026-02-01 10:00:00', '7'), " +
                    "(2, 'LOJA_HISTORICO_VENDA', 'CODIGO_FILIAL=LOJA01{#}DATA_VENDA=2026/January/5{#}TICKET=T0001', 2, 0, '2026-02-01 10:00:00', '7')");
            }

            // The export's search: not a load, the repository's read time and version, and a page size.
            var exporting = Searches(Search("Exporting", false, "CARGA", "==", false, "DATA_HORA_CRIACAO", "==", new DateTime(2026, 2, 2),
                "VERSAO", "==", "7", "PAGINACAO_TAKE", "==", 100));
            var export = Run(folder, "LjEtlHistoricoVenda.LjEtlHistoricoVendaDomainService", "query GetLojaHistoricoVendaByEntitySearchNoAssociations " + exporting);
            Assert.True(export.ExitCode == 0, export.Output);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(export.Output, "\"Ticket\": \"T0001\""));
            Assert.DoesNotContain("T0002", export.Output);
        }
    }
}
