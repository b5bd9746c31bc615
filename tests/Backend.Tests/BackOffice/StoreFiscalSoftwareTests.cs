using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// A SolsaDex BV store-data service (079's certified fiscal software service) on 081's EF6 SolsaDex model, run by the
    /// RIA host stand-in against a SQLite database made from the model's SQL.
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

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
