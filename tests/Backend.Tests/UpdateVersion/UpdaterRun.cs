using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using UpdateVersionServer;

namespace Backend.Tests.UpdateVersion
{
    /// <summary>
    /// One run of the updater from its README start command (mono-service), in a copy of its
    /// folder, asking the back-office stand-in for the three versions made here: an application
    /// installed silently, the updater's own new version (auto-update) and an application the
    /// alert installs after its one-minute timer.
    /// </summary>
    public sealed class UpdaterRun : IDisposable
    {
        private readonly VersionServer _Server;
        private readonly Process _Updater;
        private readonly Process _Xvfb;

        public string Root { get; } = MonoProgram.NewFolder();

        public UpdaterRun()
        {
            var configuration = new DirectoryInfo(MonoProgram.BinDirectory).Name;
            var updater = Path.Combine(Root, "updater");
            CopyFolder(Path.Combine(MonoProgram.RepoDirectory, "160_BeltaroUpdateVersion", "bin", configuration), updater);

            var versions = Path.Combine(Root, "versions");
            Program.Pack(versions, "Beltaro.Demo", "1.0.1", new string[0]);
            Program.Pack(versions, "Beltaro.UpdateVersion", "2.0.0", new[] { "--target", Path.Combine(Root, "updater-2.0.0") });
            Program.Pack(versions, "Beltaro.Alerta", "1.0.0", new[] { "--alert", "1" });
            _Server = new VersionServer(versions, string.Format("http://127.0.0.1:{0}/", FreePorts.Next()));
            _Server.Start();

            // The updater's own settings: the stand-in as its back office, where to download.
            var config = Path.Combine(updater, "Beltaro.UpdateVersion.exe.config");
            var document = XDocument.Load(config);
            foreach (var setting in document.Descendants("appSettings").Elements("add"))
            {
                var key = (string)setting.Attribute("key");
                if (key == "UX_SERVICE_BUS") setting.SetAttributeValue("value", _Server.Prefix);
                if (key == "DEPLOY_LOCATION") setting.SetAttributeValue("value", Path.Combine(Root, "Download"));
            }
            document.Save(config);

            var display = Environment.GetEnvironmentVariable("DISPLAY");
            if (string.IsNullOrEmpty(display) && File.Exists("/usr/bin/Xvfb"))
            {
                var number = new Random().Next(100, 900);
                while (File.Exists("/tmp/.X" + number + "-lock"))
                    number++;
                display = ":" + number;
                _Xvfb = Process.Start(new ProcessStartInfo("/usr/bin/Xvfb", display + " -screen 0 1024x768x24 -nolisten tcp") { UseShellExecute = false });
                Thread.Sleep(1000);
            }

            var start = new ProcessStartInfo("mono-service", string.Format("--no-daemon -d:{0} -l:{1} {2}",
                updater, Path.Combine(Root, "updater.lock"), Path.Combine(updater, "Beltaro.UpdateVersion.exe")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Root, "registry");
            start.EnvironmentVariables["DISPLAY"] = display ?? string.Empty;
            _Updater = Process.Start(start);
            _Updater.OutputDataReceived += (s, e) => { };
            _Updater.ErrorDataReceived += (s, e) => { };
            _Updater.BeginOutputReadLine();
            _Updater.BeginErrorReadLine();
        }

        /// <summary>What the updater posted to the back office by this method, oldest first.</summary>
        public List<JToken> Received(string metodo)
        {
            if (!File.Exists(_Server.ReceivedFile))
                return new List<JToken>();
            var lines = File.ReadAllText(_Server.ReceivedFile).Split('\n');
            // The last piece is not a whole line yet.
            return lines.Take(lines.Length - 1).Select(JObject.Parse).Where(it => (string)it["Metodo"] == metodo).Select(it => it["Dados"]).ToList();
        }

        public bool ReportedHistory(string descricao, bool sucesso)
        {
            return Received("PostInsereAgendamentoHistorico").Any(it => ((string)it["Descricao"]).StartsWith(descricao) && (bool)it["Sucesso"] == sucesso);
        }

        public bool ReportedInstalled(string versao)
        {
            return Received("PostInsereVersaoAmbienteVersaoAtual").Any(it => (string)it["VersaoCliente"] == versao);
        }

        public static bool WaitFor(Func<bool> condition, int minutes = 6)
        {
            var end = DateTime.Now.AddMinutes(minutes);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(1000);
            }
            return true;
        }

        public void Dispose()
        {
            foreach (var process in new[] { _Updater, _Xvfb }.Where(it => it != null && !it.HasExited))
            {
                process.Kill();
                // Bounded: the programs the updater started (the alert) may still hold its output open.
                process.WaitForExit(10000);
            }
            // Those programs outlive the updater: end whatever still runs from this run's folder.
            Process.Start("pkill", "-f " + Root).WaitForExit(10000);
            _Server.Dispose();
            Directory.Delete(Root, true);
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            // The programs and their settings only: no database, log or progress file of an earlier run.
            foreach (var file in Directory.GetFiles(source).Where(it => new[] { ".exe", ".dll", ".config" }.Contains(Path.GetExtension(it))))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
        }
    }
}
