using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// 079's attendance and sales service (LjvEtlAtendimento) on 081's EF6 SolsaDex model, run by the RIA host
    /// stand-in against a SQLite database made from the model's SQL.
    /// </summary>
    public class StoreSalesTests
    {
        const string Service = "SolsaDex.BV.LjvEtlAtendimento.LjvEtlAtendimentoDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "079_SolsaDexBV", "bin", "Debug", "SolsaDex.BV.dll");

        [Fact]
        public void FindsOnlyTheStoresCompletedSaleAndSavesASubmittedOne()
        {
            var folder = MonoProgram.NewFolder();
            var completed = Guid.NewGuid();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "SolsaDex.db") + ";BinaryGUID=False"))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "081_SolsaDexBM", "Model", "SolsaDex.sql")));
                Sale(connection, completed, "000123", 3);
                Sale(connection, Guid.NewGuid(), "000124", 1);
            }

            // Both sales are the store's; the service reads completed sales (status 3) only.
            var found = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " search GetLjvAtendimentoByEntitySearchIdNoAssociations \""
                + "<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>"
                + "<EntitySearch><EntityName>LjvAtendimento</EntityName><Expressions>"
                + "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>CodigoLoja</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Value</Name><Value i:type='a:int'>7</Value></EntitySearchExpression>"
                + "</Expressions></EntitySearch></ArrayOfEntitySearch>\"", folder, timeoutMs: 120000);
            Assert.True(found.ExitCode == 0, found.Output);
            Assert.Contains("\"IdAtendimento\": \"" + completed + "\"", found.Output);
            Assert.Contains("\"NumeroAtendimento\": \"000123\"", found.Output);
            Assert.DoesNotContain("000124", found.Output);

            var submitted = Guid.NewGuid();
            var insert = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " submit Insert SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento "
                + "\"{'IdAtendimento':'" + submitted + "','IdGpecon':1,'CodigoLoja':7,'IdCaixaCtrl':'" + submitted + "','LxTipoAtendimento':1,"
                + "'NumeroAtendimento':'000125','DataAtendimento':'2026-12-13T11:00:00','LxAtendimentoOrigem':1,'LxStatusAtendimento':3,"
                + "'LxTipoFiscal':1,'ValorTotal':10.5}\"", folder, timeoutMs: 120000);
            Assert.True(insert.ExitCode == 0, insert.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "SolsaDex.db") + ";BinaryGUID=False"))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT NUMERO_ATENDIMENTO || ' ' || VALOR_TOTAL FROM LJV_ATENDIMENTO WHERE ID_ATENDIMENTO = @id", connection))
                {
                    command.Parameters.AddWithValue("@id", submitted.ToString());
                    Assert.Equal("000125 10.5", command.ExecuteScalar());
                }
            }
        }

        static void Sale(SQLiteConnection connection, Guid sale, string number, int status)
        {
            using (var command = new SQLiteCommand("INSERT INTO LJV_ATENDIMENTO (ID_BELTARO, ID_GPECON, ID_ATENDIMENTO, ID_LOJA, ID_CAIXA_CTRL, "
                + "LX_TIPO_ATENDIMENTO, NUMERO_ATENDIMENTO, DATA_ATENDIMENTO, ATENDIMENTO_CANCELADO, LX_ATENDIMENTO_ORIGEM, ATENDIMENTO_CANCELADO_ECF, "
                + "LX_STATUS_ATENDIMENTO, LX_STATUS_REGISTRO, LX_TIPO_FISCAL, LX_PEDIDO_ORIGEM, LX_TIPO_OMS, INDICA_UP_SELL) VALUES (1, 1, @sale, 7, @sale, 1, "
                + "@number, '2026-12-13 10:00:00', 0, 1, 0, @status, 0, 1, 0, 0, 0)", connection))
            {
                command.Parameters.AddWithValue("@sale", sale);
                command.Parameters.AddWithValue("@number", number);
                command.Parameters.AddWithValue("@status", status);
                command.ExecuteNonQuery();
            }
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
