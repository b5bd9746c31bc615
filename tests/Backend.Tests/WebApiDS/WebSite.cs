using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Backend.Tests.SmallPrograms;

namespace Backend.Tests.WebApiDS
{
    /// <summary>
    /// A copy of a web part's site folder (Global.asax, Web.config, bin/) served by the IIS stand-in on a free port,
    /// its working folder the given one (where the site's databases are), with the given environment; the host is killed on Dispose.
    /// </summary>
    internal sealed class WebSite : IDisposable
    {
        readonly Process host;

        public WebSite(string part, string workingFolder, System.Collections.Generic.IDictionary<string, string> environment = null)
            : this(new DirectoryInfo(CopyOfSite(part)), workingFolder, environment)
        {
        }

        /// <summary>A copy of a part's built site (its bin/Debug holds Global.asax, Web.config and bin/), its Web.config edited by config,
        /// started with the given environment.</summary>
        public static WebSite OfBuild(string part, string workingFolder, Func<string, string> config, System.Collections.Generic.IDictionary<string, string> environment = null)
        {
            var site = MonoProgram.NewFolder();
            Copy(Path.Combine(MonoProgram.RepoDirectory, part, "bin", "Debug"), site);
            var webConfig = Path.Combine(site, "Web.config");
            File.WriteAllText(webConfig, config(File.ReadAllText(webConfig)));
            return new WebSite(new DirectoryInfo(site), workingFolder, environment);
        }

        WebSite(DirectoryInfo site, string workingFolder, System.Collections.Generic.IDictionary<string, string> environment)
        {
            Folder = site.FullName;
            int port = FreePorts.Next();
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(MonoProgram.RepoDirectory, "stubs", "IisHost", "bin", "Debug", "IisHost.exe") + "\" \"" + Folder + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workingFolder
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            foreach (var variable in environment ?? new System.Collections.Generic.Dictionary<string, string>())
                start.EnvironmentVariables[variable.Key] = variable.Value;
            host = Process.Start(start);
            host.OutputDataReceived += (s, e) => { };
            host.ErrorDataReceived += (s, e) => { };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            Url = "http://127.0.0.1:" + port + "/";
        }

        static string CopyOfSite(string part)
        {
            var from = Path.Combine(MonoProgram.RepoDirectory, part);
            var site = MonoProgram.NewFolder();
            foreach (var file in new[] { "Global.asax", "Web.config" })
                File.Copy(Path.Combine(from, file), Path.Combine(site, file));
            Copy(Path.Combine(from, "bin"), Path.Combine(site, "bin"));
            return site;
        }

        public string Url { get; }

        /// <summary>The copy's folder (its Web.config, as the site leaves it).</summary>
        public string Folder { get; }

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
    }
}
