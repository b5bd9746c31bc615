using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Beltaro.OmniPOS;
using UxServiceBus;
using Xunit;

namespace Backend.Tests.PosServices
{
    public class PosServiceTests
    {
        private static bool WaitFor(Func<bool> done, int seconds = 60)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > until)
                    return false;
                Thread.Sleep(500);
            }
            return true;
        }

        private static string[] Received(ServiceBus bus)
        {
            try
            {
                return File.Exists(bus.ReceivedFile) ? File.ReadAllLines(bus.ReceivedFile) : new string[0];
            }
            catch (IOException)
            {
                return new string[0];
            }
        }

        /// <summary>
        /// BeltaroOmniPOSService (024) started from its README command (mono-service) as the master
        /// terminal of a point of sale: the database worker asks the bus for its update batch and the
        /// backup worker, at a backup time of the schedule, zips the database.
        /// </summary>
        [Fact]
        public void TheServiceStartsItsDatabaseAndBackupWorkers()
        {
            using (var pos = new PosFolder("024_BeltaroOmniPOSServices"))
            using (var bus = new ServiceBus(Path.Combine(pos.Root, "bus"), MonitorPingTests.FreePrefix()))
            {
                bus.Start();
                pos.WriteSettings(new Dictionary<string, string>
                {
                    ["MASTER_TERMINAL"] = "True", ["DEFAULT_CONFIG_FILE"] = "1", ["DB_TIMEOUT"] = "60", ["DB_TIMEOUT_PEDIDO_OMS"] = "60",
                    ["UX_APP_ID"] = Guid.NewGuid().ToString(), ["UX_PRIMARY_BUS"] = bus.Prefix, ["UX_SECOND_BUS"] = bus.Prefix,
                    ["UX_BACKUP_BUS"] = "", ["UX_POS_USUARIO"] = "pos", ["UX_POS_SENHA"] = "secret",
                    ["UPLOAD_TYPE"] = "1", ["UPLOAD_TIMEOUT"] = "60", ["UPLOAD_HOST"] = "127.0.0.1",
                    ["UX_MICROTERMINAL_ATIVO"] = "False", ["UX_MICROTERMINAL_EXISTENTE"] = "False"
                });
                File.Copy(Path.Combine(pos.App, "Beltaro.OmniPOS.Services.exe.Config"), Path.Combine(pos.App, "Beltaro.OmniPOS.Services.exe.config"), true);

                var now = DateTime.Now;
                using (var db = LocalBusRun.Create(Path.Combine(pos.Database, "Database.sqlite"), typeof(LjvLojaModel).Assembly))
                {
                    int id = 1;
                    foreach (var parameter in new Dictionary<string, string>
                    {
                        { "ID_LOJA", "1" }, { "ID_TERMINAL", "1" }, { "LOTE_BANCO_ATUAL", "1" }, { "TIMEOUT_THREAD_BACKUP_MANAGEMENT", "5" },
                        { "HORARIO_BKP_AUTOMATICO", string.Join(";", Enumerable.Range(0, 3).Select(i => now.AddMinutes(i).ToString("HH:mm"))) }
                    })
                        db.Insert(new LjvParametroModel { IdParametro = id++, TituloParametro = parameter.Key, ValorParametro = parameter.Value });
                    db.Insert(new LjvLojaModel { IdLoja = 1, CodLoja = "000001", DescLoja = "LOJA CENTRO" });
                    db.Insert(new LjvTerminalModel { IdLoja = 1, IdTerminal = 1 });
                }

                var start = new ProcessStartInfo("mono-service", string.Format("--no-daemon -d:{0} -l:{1} {2}",
                    pos.App, Path.Combine(pos.Root, "service.lock"), Path.Combine(pos.App, "Beltaro.OmniPOS.Services.exe")))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                start.EnvironmentVariables["LD_LIBRARY_PATH"] = Path.Combine(PosFolder.RepoDirectory, "stubs", "kernel32", "bin");
                var log = new StringBuilder();
                using (var service = Process.Start(start))
                {
                    service.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
                    service.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
                    service.BeginOutputReadLine();
                    service.BeginErrorReadLine();
                    try
                    {
                        Func<string> why = () => { lock (log) return log + "\nbus: " + string.Join("\n", Received(bus)) + "\nfiles: " + string.Join("\n", Directory.GetFiles(pos.Root, "*", SearchOption.AllDirectories).Where(it => !it.StartsWith(pos.App + "/") || it.Contains("/Log/")))
                            + "\nlog: " + string.Concat(Directory.GetFiles(pos.Root, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText)); };

                        Assert.True(WaitFor(() => Received(bus).Any(it => it.Contains("/api/DatabaseWebAPI/GenerateAllChanges"))), "no batch request: " + why());
                        Assert.True(WaitFor(() => Directory.GetFiles(pos.Database, "DatabaseAutoBackup*.zip").Any()), "no backup: " + why());
                    }
                    finally
                    {
                        if (!service.HasExited)
                        {
                            service.Kill();
                            service.WaitForExit(10000);
                        }
                    }
                }
            }
        }
    }
}
