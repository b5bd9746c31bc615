using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// SolsaDex BV store-data services (079's certified fiscal software and fiscal document services) on 081's EF6
    /// SolsaDex model, run by the RIA host stand-in against a SQLite database made from the model's SQL.
    /// </summary>
    public class StoreFiscalSoftwareTests
    {
        const string Service = "SolsaDex.BV.LjvEtlIdPafEcf.LjvEtlIdPafEcfDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "079_SolsaDexBV", "bin", "Debug", "SolsaDex.BV.dll");

        [Fact]
        public void FindsAStoredSoftwareBySearchAndSavesASubmittedOneUnderTheNextKey()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "SolsaDex.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "081_SolsaDexBM", "Model", "SolsaDex.sql")));
                Execute(connection, "INSERT INTO LJV_ID_PAF_ECF VALUES (1, 7, '1.0', 'CAIXA LOJA', 'caixa.exe', 'A', 'B', '01.06', 'LAUDO1', "
                    + "'SOFT HOUSE', '00.000.000/0001-00', 'ISENTO', 'ISENTO', NULL, NULL, 'JOAO', 0)");
            }

            var found = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " search GetLjvIdPafEcfByEntitySearchIdNoAssociations \""
                + "<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>"
                + "<EntitySearch><EntityName>LjvIdPafEcf</EntityName><Expressions>"
                + "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>IdPafEcf</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Value</Name><Value i:type='a:int'>7</Value></EntitySearchExpression>"
                + "</Expressions></EntitySearch></ArrayOfEntitySearch>\"", folder, timeoutMs: 120000);
            Assert.True(found.ExitCode == 0, found.Output);
            Assert.Contains("\"NomeComercial\": \"CAIXA LOJA\"", found.Output);
            Assert.Contains("\"LaudoPafEcf\": \"LAUDO1\"", found.Output);

            var insert = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " submit Insert SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf "
                + "\"{'IdPafEcf':-1,'VersaoPafEcf':'2.0','NomeComercial':'CAIXA NOVO','PrincipalExeNome':'novo.exe','PrincipalExeMd5':'C',"
                + "'ListaExeMd5':'D','VersaoErPafEcf':'01.06','LaudoPafEcf':'LAUDO2','ShRazaoSocial':'SOFT HOUSE','ShCnpj':'00.000.000/0001-00',"
                + "'ShIe':'ISENTO','ShIm':'ISENTO','ShContato':'MARIA','LxStatusRegistro':0}\"", folder, timeoutMs: 120000);
            Assert.True(insert.ExitCode == 0, insert.Output);
            Assert.Contains("\"IdPafEcf\": 8", insert.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "SolsaDex.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT NOME_COMERCIAL FROM LJV_ID_PAF_ECF WHERE ID_PAF_ECF = 8", connection))
                    Assert.Equal("CAIXA NOVO", command.ExecuteScalar());
            }
        }

        [Fact]
        public void FindsADocumentBySearchOnItsUnstoredStatusAndSavesASubmittedOneUnderItsSale()
        {
            const string DocService = "SolsaDex.BV.LjvEtlDocFiscal.LjvEtlDocFiscalDomainService";
            var folder = MonoProgram.NewFolder();
            var sale = Guid.NewGuid();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "SolsaDex.db") + ";BinaryGUID=False"))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "081_SolsaDexBM", "Model", "SolsaDex.sql")));
                Execute(connection, "INSERT INTO LJV_ATENDIMENTO (ID_BELTARO, ID_GPECON, ID_ATENDIMENTO, ID_LOJA, ID_CAIXA_CTRL, LX_TIPO_ATENDIMENTO, "
                    + "NUMERO_ATENDIMENTO, DATA_ATENDIMENTO, ATENDIMENTO_CANCELADO, LX_ATENDIMENTO_ORIGEM, ATENDIMENTO_CANCELADO_ECF, LX_STATUS_ATENDIMENTO, "
                    + "LX_STATUS_REGISTRO, LX_TIPO_FISCAL, LX_PEDIDO_ORIGEM, LX_TIPO_OMS, INDICA_UP_SELL) VALUES (1, 1, @sale, 7, @sale, 1, '000123', "
                    + "'2026-12-13 10:00:00', 0, 1, 0, 1, 0, 1, 0, 0, 0)", sale);
                Execute(connection, "INSERT INTO LJV_ATENDIMENTO_DOC_FISCAL (ID_BELTARO, ID_ATENDIMENTO_DOC_FISCAL, ID_ATENDIMENTO, MODELO_DOCUMENTO, "
                    + "SERIE_DOCUMENTO, NUMERO_DOCUMENTO, LX_STATUS_NF, STATUS, CHAVE_ACESSO, INDICA_CANCELADO_PDV) VALUES (1, '" + Guid.NewGuid() + "', @sale, "
                    + "'65', '1', 123, 100, 'AUTORIZADA', 'CHAVE1', 0)", sale);
            }

            // LxStatusRegistro is no column: the service keeps it out of the SQL and filters on it itself.
            var found = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + DocService + " search GetLjvAtendimentoDocFiscalByEntitySearchIdNoAssociations \""
                + "<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>"
                + "<EntitySearch><EntityName>LjvAtendimentoDocFiscal</EntityName><Expressions>"
                + "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>ModeloDocumento</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>65</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Condition</Name><Value i:type='a:string'>And</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>LxStatusRegistro</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>"
                + "<EntitySearchExpression><Name>Value</Name><Value i:type='a:unsignedByte'>0</Value></EntitySearchExpression>"
                + "</Expressions></EntitySearch></ArrayOfEntitySearch>\"", folder, timeoutMs: 120000);
            Assert.True(found.ExitCode == 0, found.Output);
            Assert.Contains("\"ChaveAcesso\": \"CHAVE1\"", found.Output);
            Assert.Contains("\"IdAtendimento\": \"" + sale + "\"", found.Output);

            var insert = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + DocService + " submit Insert SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal "
                + "\"{'IdAtendimentoDocFiscal':'" + Guid.NewGuid() + "','IdAtendimento':'" + sale + "','ModeloDocumento':'65','SerieDocumento':'1',"
                + "'NumeroDocumento':124,'LxStatusNf':100,'Status':'AUTORIZADA','ChaveAcesso':'CHAVE2','IndicaCanceladoPdv':false}\"", folder, timeoutMs: 120000);
            Assert.True(insert.ExitCode == 0, insert.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "SolsaDex.db") + ";BinaryGUID=False"))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT ID_ATENDIMENTO FROM LJV_ATENDIMENTO_DOC_FISCAL WHERE NUMERO_DOCUMENTO = 124", connection))
                    Assert.Equal(sale.ToString(), command.ExecuteScalar().ToString());
            }
        }

        static void Execute(SQLiteConnection connection, string sql, Guid? sale = null)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                if (sale.HasValue)
                    command.Parameters.AddWithValue("@sale", sale.Value);
                command.ExecuteNonQuery();
            }
        }
    }
}
