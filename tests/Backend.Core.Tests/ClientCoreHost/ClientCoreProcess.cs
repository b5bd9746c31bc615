using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Backend.Core.Tests.ClientCoreHost
{
    /// <summary>
    /// The MIDe Client Core started as the README says (`dotnet …/Beltaro.MIDe.Client.Core.dll`), from a copy of its build
    /// in a new temp folder (it keeps Settings/, DataBase/ and its logs beside its assemblies). Program binds
    /// http://*:8089 by UseUrls, but its host builder takes the command line (Host.CreateDefaultBuilder(args)), where
    /// ASP.NET Core's own `--urls` wins over that (tried on a host built the same way), so each run listens on a free
    /// port of 127.0.0.1. It runs under the MIDe programs' LANG (MidCentralSite.Locale), as the README starts it.
    /// </summary>
    internal sealed class ClientCoreProcess : IDisposable
    {
        public const string Dll = "Beltaro.MIDe.Client.Core.dll";

        /// <summary>The MIDe application of the central's sign-in (CentralApi's TCS_APLICACAO).</summary>
        public const string Application = "22222222-2222-2222-2222-222222222222";

        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        /// <summary>The program with its Settings/appsettings.json (which 132 reads at each start) naming centralUrl as the
        /// homologation central and the central's application id of the sign-in.</summary>
        public ClientCoreProcess(string centralUrl, params string[] arguments)
        {
            Folder = Path.Combine(Path.GetTempPath(), "clientcore-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(RepoDirectory, "060_BeltaroMIDeClientCore", "bin", "Debug"), Folder);
            Directory.CreateDirectory(Path.Combine(Folder, "Settings"));
            File.WriteAllText(Path.Combine(Folder, "Settings", "appsettings.json"), "{ \"Environment\": \"Homologacao\", \"CommunicationOptions\": { \"ApplicationId\": \"" + Application
                + "\", \"UrlHomologation\": \"" + centralUrl + "\", \"UrlProduction\": \"" + centralUrl + "\", \"UrlProductionAux\": \"" + centralUrl
                + "\" }, \"LoginOptions\": { \"IdentitySchemeName\": \"MIDeClientCore\", \"TimeoutLoginInMinutes\": 30 } }");
            Url = "http://127.0.0.1:" + FreePort() + "/";
            var start = new ProcessStartInfo("dotnet") { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var variable in Backend.Tests.MidCentral.MidCentralSite.Locale)
                start.Environment[variable.Key] = variable.Value;
            start.ArgumentList.Add(Path.Combine(Folder, Dll));
            foreach (var argument in arguments)
                start.ArgumentList.Add(argument);
            start.ArgumentList.Add("--urls=" + Url.TrimEnd('/'));
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = true, CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url), Timeout = TimeSpan.FromSeconds(120) };
        }

        /// <summary>The folder of the copied build, where the program keeps its settings, database and logs.</summary>
        public string Folder { get; }

        public string Url { get; }

        /// <summary>A client of the program's address that keeps its cookies and does not follow redirects.</summary>
        public HttpClient Client { get; }

        /// <summary>What the program wrote on its console so far.</summary>
        public string Output { get { lock (output) return output.ToString(); } }

        /// <summary>GET path, retried while the program is starting (up to 90 s).</summary>
        public HttpResponseMessage Get(string path)
        {
            var deadline = DateTime.UtcNow.AddSeconds(90);
            while (true)
            {
                try
                {
                    return Client.GetAsync(path).GetAwaiter().GetResult();
                }
                catch (HttpRequestException) when (DateTime.UtcNow < deadline && !process.HasExited)
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>A form of the page at path posted as a browser posts it: its anti-forgery token with the given fields.</summary>
        public HttpResponseMessage PostForm(string page, string action, params (string Name, string Value)[] fields)
        {
            var html = Get(page).Content.ReadAsStringAsync().GetAwaiter().GetResult();
            var token = Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var form = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("__RequestVerificationToken", token) };
            foreach (var (name, value) in fields)
                form.Add(new KeyValuePair<string, string>(name, value));
            return Client.PostAsync(action, new FormUrlEncodedContent(form)).GetAwaiter().GetResult();
        }

        /// <summary>A JSON POST to the program's API; the answer's body.</summary>
        public (HttpStatusCode Status, string Body) PostJson(string path, string json)
        {
            var response = Client.PostAsync(path, new StringContent(json, Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
            return (response.StatusCode, response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
        }

        /// <summary>Follows the redirects of an answer (GET), up to ten; the last answer.</summary>
        public HttpResponseMessage Follow(HttpResponseMessage response)
        {
            for (int i = 0; i < 10 && (int)response.StatusCode / 100 == 3; i++)
                response = Client.GetAsync(response.Headers.Location).GetAwaiter().GetResult();
            return response;
        }

        public static string RepoDirectory
        {
            get
            {
                var folder = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(folder, "Backend.slnx")))
                    folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
                return folder;
            }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(from))
            {
                var name = Path.GetFileName(folder);
                if (name != "DataBase" && name != "log" && name != "logs")
                    Copy(folder, Path.Combine(to, name));
            }
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Client.Dispose();
            try
            {
                if (!process.HasExited)
                    process.Kill(true);
                process.WaitForExit(30000);
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
