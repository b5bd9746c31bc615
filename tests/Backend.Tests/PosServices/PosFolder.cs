using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SQLite;

namespace Backend.Tests.PosServices
{
    /// <summary>
    /// A POS program copied into a temporary folder with the POS services' settings
    /// (Beltaro.OmniPOS.Services.exe.Config, which OmniConfiguration reads beside the program)
    /// and a POS database of our own.
    /// </summary>
    internal sealed class PosFolder : IDisposable
    {
        public static string RepoDirectory => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        public PosFolder(string part)
        {
            Root = Path.Combine(Path.GetTempPath(), "pos-tests-" + Guid.NewGuid().ToString("N"));
            App = Directory.CreateDirectory(Path.Combine(Root, "app")).FullName;
            Database = Directory.CreateDirectory(Path.Combine(Root, "Database")).FullName;
            foreach (var file in Directory.GetFiles(Path.Combine(RepoDirectory, part, "bin", "Debug")))
                File.Copy(file, Path.Combine(App, Path.GetFileName(file)));
        }

        public string Root { get; }
        public string App { get; }
        public string Database { get; }

        /// <summary>Writes the POS services' settings beside the program.</summary>
        public void WriteSettings(IDictionary<string, string> settings)
        {
            var all = new Dictionary<string, string> { ["DB_LOCATION"] = Database, ["ID_LOJA"] = "1", ["ID_TERMINAL"] = "1" };
            foreach (var pair in settings ?? new Dictionary<string, string>())
                all[pair.Key] = pair.Value;
            File.WriteAllText(Path.Combine(App, "Beltaro.OmniPOS.Services.exe.Config"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n" +
                string.Concat(all.Select(it => $"    <add key=\"{it.Key}\" value=\"{it.Value}\" />\n")) +
                "  </appSettings>\n</configuration>\n");
        }

        /// <summary>A small POS database: its parameters and its batch table.</summary>
        public static void CreateDatabase(string file, IDictionary<string, string> parameters)
        {
            using (var db = new SQLiteConnection(file))
            {
                db.Execute("CREATE TABLE LJV_PARAMETRO (ID_PARAMETRO INTEGER PRIMARY KEY, TITULO_PARAMETRO VARCHAR(50), DESC_PARAMETRO VARCHAR(200), VALOR_PARAMETRO TEXT, LX_DATATYPE_PARAMETRO VARCHAR(20))");
                db.Execute("CREATE TABLE LJV_DATABASE (ID_LOJA INT, DATA_GERACAO DATETIME, NUMERO_LOTE INT, DATA_ULTIMO_EXPURGO DATETIME NULL)");
                var id = 1;
                foreach (var pair in parameters)
                    db.Execute("INSERT INTO LJV_PARAMETRO (ID_PARAMETRO, TITULO_PARAMETRO, VALOR_PARAMETRO) VALUES (?, ?, ?)", id++, pair.Key, pair.Value);
            }
        }

        public static string Parameter(string file, string title)
        {
            using (var db = new SQLiteConnection(file))
                return db.ExecuteScalar<string>("SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = ?", title);
        }

        /// <summary>Runs the program under Mono with a bounded wait; it is killed when it overruns.</summary>
        public (int ExitCode, string Output) Run(string exe, string arguments, IDictionary<string, string> environment = null, int timeoutMs = 60000)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(App, exe) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Root
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            foreach (var pair in environment ?? new Dictionary<string, string>())
                info.EnvironmentVariables[pair.Key] = pair.Value;
            using (var process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(timeoutMs))
                {
                    process.Kill();
                    process.WaitForExit(5000);
                    return (-1, "timed out\n" + output.Result + error.Result);
                }
                return (process.ExitCode, output.Result + error.Result);
            }
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
