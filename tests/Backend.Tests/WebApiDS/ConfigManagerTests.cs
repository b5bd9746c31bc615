using System.Collections.Generic;
using System.IO;
using Backend.Tests.BackOffice;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.WebApiDS
{
    /// <summary>
    /// The configuration manager's Web API (018 over 023) served by the IIS stand-in: the POS's settings read from the
    /// machine's registry (a hive of the test's own, MONO_REGISTRY_PATH) and the site's bus settings, and the page's
    /// settings saved into the site's configuration (Web.config).
    /// </summary>
    public class ConfigManagerTests
    {
        const string Store = "000123";

        /// <summary>A machine hive holding the POS's key (Software\Beltaro Sistemas\PriviNia), as Mono keeps it on disk.</summary>
        static Dictionary<string, string> PosRegistry()
        {
            var hive = MonoProgram.NewFolder();
            var key = Path.Combine(hive, "LocalMachine", "software", "beltaro sistemas", "privinia");
            Directory.CreateDirectory(key);
            var values = new Dictionary<string, string> { ["Código da loja"] = Store, ["Database"] = "LOJA123", ["Nome da Loja"] = "LOJA CENTRO",
                ["Server"] = "127.0.0.1", ["User name"] = "pos", ["Password"] = "segredo", ["Terminal"] = "01", ["Windows authentication"] = "0" };
            var xml = "<values>\n";
            foreach (var value in values)
                xml += "<value name=\"" + value.Key + "\"\ntype=\"string\">" + value.Value + "</value>\n";
            File.WriteAllText(Path.Combine(key, "values.xml"), xml + "</values>\n");
            return new Dictionary<string, string> { ["MONO_REGISTRY_PATH"] = hive };
        }

        static JObject Get(WebSite site, string action) =>
            JObject.Parse(CustomerWebApiTests.Send(site.Url + "NorleBexConfigManagerSelfHost/" + action, null));

        [Fact]
        public void LoadsThePosSettingsAndSavesThePagesOnes()
        {
            using (var site = new WebSite("018_DS", MonoProgram.NewFolder(), PosRegistry()))
            {
                var loaded = Get(site, "LoadData?PDV=2");
                Assert.True((bool)loaded["Resultado"]);
                Assert.Equal(new[] { Store, "LOJA CENTRO", "LOJA123", "pos", "01", "http://127.0.0.1:9/" },
                    new[] { "CodigoLoja", "NomeLoja", "Database", "UsuarioDB", "Terminal", "URLBus" }, (e, n) => e == (string)loaded[n]);

                var saved = JObject.Parse(CustomerWebApiTests.Send(site.Url + "NorleBexConfigManagerSelfHost/SaveData", new JObject
                {
                    ["IdLoja"] = 7, ["CodigoLoja"] = Store, ["NomeLoja"] = "LOJA CENTRO", ["Produto"] = "Beltaro OmniPOS", ["Server"] = "127.0.0.1",
                    ["DataBase"] = "LOJA123", ["UserNameDB"] = "pos", ["PasswordDB"] = "segredo", ["WinAuth"] = false,
                    ["URLServico"] = "http://127.0.0.1:9/bus/", ["UserServico"] = "mobile", ["PasswordServico"] = "s3",
                    ["ApplicationId"] = "11111111-2222-3333-4444-555555555555", ["UrlLocal"] = "127.0.0.1", ["ProtocoloHttps"] = "false"
                }.ToString()));
                Assert.True((bool)saved["Resultado"], (string)saved["Mensagem"]);

                var config = File.ReadAllText(Path.Combine(site.Folder, "Web.config"));
                Assert.Contains("<add key=\"ID_LOJA\" value=\"7\" />", config);
                Assert.Contains("<add key=\"CodigoLoja\" value=\"" + Store + "\" />", config);
                Assert.Contains("<add key=\"authenticationServer\" value=\"http://127.0.0.1:9/bus/\" />", config);
                Assert.Contains("<add key=\"user\" value=\"mobile\" />", config);
                Assert.Contains("<add key=\"applicationId\" value=\"11111111-2222-3333-4444-555555555555\" />", config);
                // The site recycled, as IIS does when its Web.config changes: the bus address saved is the one loaded.
                Assert.Equal("http://127.0.0.1:9/bus/", (string)Get(site, "LoadData?PDV=2")["URLBus"]);
            }
        }

        [Fact]
        public void AnswersNoSettingsWhenThePosIsNotConfigured()
        {
            using (var site = new WebSite("018_DS", MonoProgram.NewFolder(), new Dictionary<string, string> { ["MONO_REGISTRY_PATH"] = MonoProgram.NewFolder() }))
            {
                var loaded = Get(site, "LoadData?PDV=2");
                Assert.False((bool)loaded["Resultado"]);
                Assert.Equal(JTokenType.Null, loaded["CodigoLoja"].Type);
                Assert.Equal(JTokenType.Null, loaded["Database"].Type);
            }
        }
    }
}
