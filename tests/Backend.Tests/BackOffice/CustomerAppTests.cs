using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Beltaro.Tools;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The customer app's data service (007) run by the RIA host stand-in, with the store's customer service set
    /// to POS7: the retail customer Web API (149 over 025) served by the IIS stand-in on a SQLite POS database.
    /// </summary>
    public class CustomerAppTests
    {
        const string Service = "Beltaro.AppCliente.BV.Cliente.ClienteDomainService";

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "007_BeltaroAppClienteBV", "bin", "Debug", "Beltaro.AppCliente.BV.dll");

        [Fact]
        public void SavesACustomerRefusesItsCpfTwiceAndFindsItThroughTheStoresCustomerService()
        {
            using (var site = new CustomerWebApiTests.CustomerSite())
            {
                CustomerWebApiTests.Send(site.Url + "GetCrmPfj?codigoCliente=0", null); // waits until the site answers
                string riaHost = RiaHostFor(site.Url.Replace("CrmPfjWebAPI/", ""));

                var insert = Submit(riaHost, site.Database, "MARIA DA SILVA");
                Assert.True(insert.ExitCode == 0, insert.Output);
                using (var connection = PosDatabase.Open(site.Database))
                using (var command = new SQLiteCommand("SELECT CLIENTE_VAREJO FROM CLIENTES_VAREJO WHERE CPF_CGC = '12345678909'", connection))
                    Assert.Equal("MARIA DA SILVA", command.ExecuteScalar());

                var again = Submit(riaHost, site.Database, "MARIA S.");
                Assert.NotEqual(0, again.ExitCode);
                Assert.Contains("cadastrado, verifique", again.Output);

                var search = new EntitySearch("Cliente");
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CnpjCpf"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "12345678909"));
                string definition = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
                var found = MonoProgram.Run(riaHost, "\"" + Part + "\" " + Service + " search GetClienteByEntitySearchIdNoAssociations \""
                    + definition.Replace("\"", "\\\"") + "\"", site.Database, timeoutMs: 120000);
                Assert.True(found.ExitCode == 0, found.Output);
                Assert.Contains("\"NomeCliente\": \"MARIA DA SILVA\"", found.Output);
                Assert.Contains("\"CodigoPfj\": \"12345678909\"", found.Output);
            }
        }

        /// <summary>A new customer (code "0") with the CPF 12345678909 and the given name, submitted to the service.</summary>
        static (int ExitCode, string Output) Submit(string riaHost, string folder, string name) =>
            MonoProgram.Run(riaHost, "\"" + Part + "\" " + Service + " submit Insert Beltaro.AppCliente.BV.Cliente.Cliente "
                + "\"{'CodigoPfj':'0','CnpjCpf':'12345678909','NomeCliente':'" + name + "','Filial':'LOJA TESTE','Cidade':'SAO PAULO'}\"",
                folder, timeoutMs: 120000);

        /// <summary>A copy of the RIA host whose config names the store's customer service: POS7 at the given address.</summary>
        static string RiaHostFor(string url)
        {
            var folder = MonoProgram.NewFolder();
            foreach (var file in Directory.GetFiles(Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            var config = Path.Combine(folder, "RiaHost.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("<appSettings>",
                "<appSettings>\n    <add key=\"TipoServicoCliente\" value=\"POS7\" />\n    <add key=\"UrlServicoCliente\" value=\"" + url + "\" />"));
            return Path.Combine(folder, "RiaHost.exe");
        }
    }
}
