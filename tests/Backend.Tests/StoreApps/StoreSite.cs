using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Backend.Tests.SmallPrograms;

namespace Backend.Tests.StoreApps
{
    /// <summary>
    /// A copy of a store app's Web API site (the part's bin/Debug: Global.asax, Web.config, bin/) served by the IIS
    /// stand-in on a free port, working in the folder of its POS database; the authorization filter in its
    /// development mode (the seller's sign-in is the mobile database's, outside these jobs). Killed on Dispose.
    /// </summary>
    internal sealed class StoreSite : IDisposable
    {
        readonly Process host;

        public StoreSite(string part, string database, Func<string, string> config = null)
        {
            var site = MonoProgram.NewFolder();
            Copy(Path.Combine(MonoProgram.RepoDirectory, part, "bin", "Debug"), site);
            var webConfig = Path.Combine(site, "Web.config");
            var text = File.ReadAllText(webConfig).Replace("<add key=\"mode\" value=\"PRD\" />", "<add key=\"mode\" value=\"DEV\" />");
            File.WriteAllText(webConfig, config == null ? text : config(text));
            int port = FreePort();
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(MonoProgram.RepoDirectory, "stubs", "IisHost", "bin", "Debug", "IisHost.exe") + "\" \"" + site + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = database
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            host = Process.Start(start);
            host.OutputDataReceived += (s, e) => { };
            host.ErrorDataReceived += (s, e) => { };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            Url = "http://127.0.0.1:" + port + "/";
        }

        public string Url { get; }

        public void Dispose()
        {
            if (!host.HasExited)
                host.Kill();
            host.WaitForExit(10000);
            host.Dispose();
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(from))
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
