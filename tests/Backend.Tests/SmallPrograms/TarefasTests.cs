using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests.SmallPrograms
{
    /// <summary>
    /// The after-install tasks, run as the installer runs them. Their Windows paths ("C:\Program Files (x86)\...")
    /// are read here as names relative to the working folder, which each test makes.
    /// </summary>
    public class TarefasTests
    {
        const string Exe = "Beltaro-AfterInstall.exe";
        const string Service = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Service\";
        const string App = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Application\static\BeltaroMobService\app\";
        const string Hosts = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Service\\External\Beltaro\hosts\";
        const string Backup = @"C:\temp\BeltaroMobileBackup\";

        static string Config(string server, string version) =>
            $"<configuration><appSettings><add key=\"Server\" value=\"{server}\" /><add key=\"ServiceVersion\" value=\"{version}\" /></appSettings></configuration>";

        /// <summary>
        /// A file that the program reaches by Path.Combine of its folder and name. Mono opens such a name as it
        /// stands, but reads an XML file's name as a URI, with backslashes as separators: the folder is made
        /// nested and linked under its literal name, so that both readings meet.
        /// </summary>
        static string InFolder(string root, string folder, string file)
        {
            var nested = Directory.CreateDirectory(Path.Combine(root, folder.Replace('\\', '/'))).FullName;
            var literal = Path.Combine(root, folder);
            if (!Directory.Exists(literal))
                symlink(nested, literal);
            return Path.Combine(literal, file);
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int symlink(string target, string linkPath);

        /// <summary>A file that the program names by one string, folder and name joined with a backslash.</summary>
        static string Joined(string root, string folder, string file) => Path.Combine(root, folder + file);

        [Fact]
        public void WithoutArgumentsListsTheTasks()
        {
            var run = MonoProgram.Run(Exe, "", MonoProgram.NewFolder());

            Assert.Equal(0, run.ExitCode);
            foreach (var task in new[] { "CopiaRegistroPriviNia", "BackupDasConfiguracoes", "RestoreDasConfiguracoes", "AtualizaIndexHtml" })
                Assert.Contains("+--> " + task + ":", run.Output);
        }

        [Fact]
        public void BackupCopiesTheThreeConfigurationsAndClearsTheOldBackup()
        {
            var root = MonoProgram.NewFolder();
            File.WriteAllText(InFolder(root, Service, "BeltaroMobServiceService.exe.config"), Config("PriviNia", "1.0"));
            File.WriteAllText(InFolder(root, App, "Config.json"), "{\"api\":1}");
            File.WriteAllText(InFolder(root, Hosts, "Update.xml"), "<update><url>http://loja</url></update>");
            File.WriteAllText(InFolder(root, Backup, "antigo.txt"), "old");

            var run = MonoProgram.Run(Exe, "backupdasconfiguracoes", root);

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Equal(Config("PriviNia", "1.0"), File.ReadAllText(Joined(root, Backup, "BeltaroMobServiceService.exe.config")));
            Assert.Equal("{\"api\":1}", File.ReadAllText(Joined(root, Backup, "Config.json")));
            Assert.Contains("http://loja", File.ReadAllText(Joined(root, Backup, "Update.xml")));
            Assert.False(File.Exists(InFolder(root, Backup, "antigo.txt")));
        }

        [Fact]
        public void RestorePutsTheBackupBackStampsTheVersionAndTellsTheWizardThePointOfSale()
        {
            var root = MonoProgram.NewFolder();
            File.WriteAllText(Joined(root, Backup, "BeltaroMobServiceService.exe.config"), Config("SqlLite", "1.0"));
            File.WriteAllText(Joined(root, Backup, "Config.json"), "{\"api\":2}");
            File.WriteAllText(Joined(root, Backup, "Update.xml"), "<update><url>http://loja-antiga</url></update>");
            InFolder(root, App, "Config.json");
            var installed = InFolder(root, Hosts, "Update.xml");
            File.WriteAllText(installed, "<update><versao>9</versao><url>http://nova</url></update>");
            // Mono's XML reader turns that name's last '/' back into '\\'.
            symlink(Path.Combine(root, Hosts.Replace('\\', '/'), "Update.xml"), Path.Combine(root, Hosts + @"\Update.xml"));
            var calls = new List<string>();
            var listener = new HttpListener();
            var port = 18000 + System.Environment.TickCount % 1000;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var wizard = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var context = listener.GetContext();
                    calls.Add(context.Request.Url.PathAndQuery);
                    context.Response.Close();
                }
            });

            var run = MonoProgram.Run(Exe, $"RestoreDasConfiguracoes 5.4.3 127.0.0.1 {port}", root);
            wizard.Wait(10000);
            listener.Stop();

            Assert.True(run.ExitCode == 0, run.Output);
            var config = File.ReadAllText(Joined(root, Service, "BeltaroMobServiceService.exe.config"));
            Assert.Contains("key=\"ServiceVersion\" value=\"5.4.3\"", config);
            Assert.Contains("value=\"SqlLite\"", config);
            Assert.Equal("{\"api\":2}", File.ReadAllText(InFolder(root, App, "Config.json")));
            var update = File.ReadAllText(InFolder(root, Hosts, "Update.xml"));
            Assert.Contains("<url>http://loja-antiga</url>", update);
            Assert.Contains("<versao>9</versao>", update);
            Assert.Equal(new[] { "/NorleBexConfigManagerSelfHost/LoadData?PDV=1", "/NorleBexConfigManagerSelfHost/ResetService" }, calls);
        }

        [Fact]
        public void AtualizaIndexHtmlWritesTheVersionAndYear()
        {
            var root = MonoProgram.NewFolder();
            var index = InFolder(root, App, "index.html");
            File.WriteAllText(index, "<p>v#PRODUCT_VERSION# (c) #YEAR#</p>");

            var run = MonoProgram.Run(Exe, "AtualizaIndexHtml 7.1.0", root);

            Assert.Equal(0, run.ExitCode);
            Assert.Equal($"<p>v7.1.0 (c) {System.DateTime.Now.Year}</p>", File.ReadAllText(index));
        }

    }

    [Collection("Registry")]
    public class TarefasRegistryTests
    {
        [Fact]
        public void CopiaRegistroPriviNiaCopiesTheUserKeyToTheMachine()
        {
            using (var registry = new PointOfSaleRegistry(PointOfSaleRegistry.Key, new Dictionary<string, string> { ["Default directory"] = "/pos/", ["Loja"] = "7" }))
            {
                var run = MonoProgram.Run("Beltaro-AfterInstall.exe", "CopiaRegistroPriviNia", MonoProgram.NewFolder(), registry.Environment);

                Assert.Equal(0, run.ExitCode);
                for (int i = 0; i < 100 && registry.MachineValues() == ""; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Contains(">/pos/<", registry.MachineValues());
            }
        }
    }
}
