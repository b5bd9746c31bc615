using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The store purchase orders load table (121's LjEtlLojaCompras, model 146 POS9503), run by the RIA host
    /// stand-in against a SQLite database made from the model's SQL.
    /// </summary>
    public class EtlPurchaseOrdersTests
    {
        const string Service = "Beltaro.ETL9001.BO.LjEtlLojaCompras.LjEtlLojaComprasDomainService";
        const string Order = "Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra";
        const string Line = "Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProduto";

        static string Run(string folder, string arguments)
        {
            var host = Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");
            var part = Path.Combine(MonoProgram.RepoDirectory, "121_BeltaroETL9001BO", "bin", "Debug", "Beltaro.ETL9001.BO.dll");
            var run = MonoProgram.Run(host, "\"" + part + "\" " + Service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        static string Sql(string folder, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "POS9503.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                {
                    if (!sql.StartsWith("SELECT"))
                        return Convert.ToString(command.ExecuteNonQuery());
                    var reader = command.ExecuteReader();
                    var rows = "";
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            rows += (i > 0 ? "|" : "") + Convert.ToString(reader.GetValue(i));
                        rows += ";";
                    }
                    reader.Close();
                    return rows;
                }
            }
        }

        [Fact]
        public void AnOrderAndItsLinesSubmittedTogetherAreSavedAndReadTogether()
        {
            var folder = MonoProgram.NewFolder();
            Sql(folder, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "146_BeltaroPOS9503EDM", "Model", "Beltaro.POS9503.EDM.sql")));
            Sql(folder, "INSERT INTO LOJA_COMPRA (PEDIDO, PEDIDO_FORNECEDOR, EMISSAO, LX_TIPO_COMPRA) VALUES ('P001', 'F1', '2026-01-02', 1)");

            // The lines reach the order through the hierarchy the service rebuilds from the change set (same Pedido).
            Run(folder, "submit Changes \"[" +
                "{'Operation':'Insert','Type':'" + Order + "','Entity':{'Pedido':'P002','PedidoFornecedor':'F2','Emissao':'2026-01-05T00:00:00','LxTipoCompra':1}}," +
                "{'Operation':'Insert','Type':'" + Line + "','Entity':{'Pedido':'P002','ItemPedido':1,'Produto':'PR9','CorProduto':'02','Entrega':'2026-02-02T00:00:00','Co1':3,'Co2':4}}," +
                "{'Operation':'Update','Type':'" + Order + "','Entity':{'Pedido':'P001','PedidoFornecedor':'F1b','Emissao':'2026-01-02T00:00:00','LxTipoCompra':1}," +
                "'Original':{'Pedido':'P001','PedidoFornecedor':'F1','Emissao':'2026-01-02T00:00:00','LxTipoCompra':1}}]\"");
            Assert.Equal("P001|F1b;P002|F2;", Sql(folder, "SELECT PEDIDO, PEDIDO_FORNECEDOR FROM LOJA_COMPRA ORDER BY PEDIDO"));
            Assert.Equal("P002|1|PR9|3|4;", Sql(folder, "SELECT PEDIDO, ITEM_PEDIDO, PRODUTO, CO1, CO2 FROM LOJA_COMPRA_PRODUTO"));

            var orders = Run(folder, "query GetLojaCompra");
            Assert.Contains("\"PedidoFornecedor\": \"F1b\"", orders);
            Assert.Contains("\"Produto\": \"PR9\"", orders);

            Run(folder, "submit Delete " + Order + " \"{'Pedido':'P001','PedidoFornecedor':'F1b','Emissao':'2026-01-02T00:00:00','LxTipoCompra':1}\"");
            Assert.Equal("P002;", Sql(folder, "SELECT PEDIDO FROM LOJA_COMPRA"));
        }
    }
}
