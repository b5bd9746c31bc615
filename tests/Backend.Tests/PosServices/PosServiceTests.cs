using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Beltaro.OmniPOS;
using EnsembleServer;
using Newtonsoft.Json.Linq;
using UxServiceBus;
using Xunit;

namespace Backend.Tests.PosServices
{
    /// <summary>The POS service runs alone: beside the other classes' programs its first worker request came after three
    /// minutes or its database read failed ("disk I/O error") in two full runs, while it takes seconds alone.</summary>
    [CollectionDefinition("PosService", DisableParallelization = true)]
    public class PosServiceCollection { }

    [Collection("PosService")]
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

        private static string[] Received(string file)
        {
            try
            {
                return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            }
            catch (IOException)
            {
                return new string[0];
            }
        }

        private static bool Sent(string database, int id)
        {
            using (var db = new SQLite.SQLiteConnection(database))
                return db.ExecuteScalar<string>("SELECT DATA_HORA_ENVIO FROM LJ_ETL_REPOSITORIO WHERE ID = ?", id) != null;
        }

        /// <summary>
        /// A slave terminal's POS service (024, MASTER_TERMINAL False, its bus the master terminal's local bus 037, both
        /// from their README starts): the upload worker reads each pending change's record by its key (the fiscal
        /// printer's a Guid) and posts it to the master, which saves it in its database; the change is marked sent.
        /// </summary>
        [Fact]
        public void ASlaveTerminalSendsItsPendingChangesToTheMaster()
        {
            using (var master = new LocalBusRun())
            using (var pos = new PosFolder("024_BeltaroOmniPOSServices"))
            {
                pos.WriteSettings(new Dictionary<string, string>
                {
                    ["MASTER_TERMINAL"] = "False", ["DB_TIMEOUT"] = "60", ["UX_PRIMARY_BUS"] = master.Address, ["UX_SECOND_BUS"] = master.Address,
                    ["UX_BACKUP_BUS"] = "", ["UX_APP_ID"] = Guid.NewGuid().ToString(), ["UPLOAD_TIMEOUT"] = "5", ["UX_MICROTERMINAL_ATIVO"] = "False"
                });
                var database = Path.Combine(pos.Database, "Database.sqlite");
                using (var db = LocalBusRun.Create(database, typeof(LjvLojaModel).Assembly))
                {
                    db.Insert(new LjvParametroModel { IdParametro = 1, TituloParametro = "ID_LOJA", ValorParametro = "1" });
                    db.Insert(new LjvParametroModel { IdParametro = 2, TituloParametro = "ID_TERMINAL", ValorParametro = "2" });
                    db.Insert(new LjvLojaModel { IdLoja = 1, CodLoja = "000001", DescLoja = "LOJA CENTRO" });
                    db.Execute("INSERT INTO LJ_LX_ETL_TIPO (ID_ETL_TIPO, DESC_ETL_TIPO, DESC_EAD, INATIVO, ORDEM) VALUES (1001, 'LJV_ETL_ECF', 'SolsaDex.BV.LjvEtlEcf.LjvEcf', 0, 1)");
                    var printer = new LjvEcfModel { IdBeltaro = 1, IdLoja = 1, IdFilialPfj = 1, NumeroSerie = "BE0512ECF", Modelo = "MP-4200 TH FI" };
                    db.Insert(printer);
                    db.Execute("INSERT INTO LJ_ETL_REPOSITORIO (ID_ETL_REPOSITORIO, ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, INDICA_ENVIADO_MASTER) VALUES (?, 1, 'LJV_ECF', ?, 1001, 0, 0)",
                        Guid.NewGuid(), "ID_ECF=" + printer.IdEcf);
                }

                var start = SmallPrograms.MonoProgram.MonoServiceBeside(pos.App, "Beltaro.OmniPOS.Services.exe", Path.Combine(pos.Root, "service.lock"));
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                start.EnvironmentVariables["LD_LIBRARY_PATH"] = Path.Combine(PosFolder.RepoDirectory, "stubs", "kernel32", "bin");
                using (var service = Process.Start(start))
                {
                    try
                    {
                        Func<string> why = () => master.Log + string.Concat(Directory.GetFiles(pos.Root, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText));
                        Assert.True(WaitFor(() => Sent(database, 1), 180), "not sent: " + why());
                        using (var db = master.OpenDatabase())
                            Assert.Equal("BE0512ECF", db.ExecuteScalar<string>("SELECT NUMERO_SERIE FROM LJV_ECF"));
                    }
                    finally
                    {
                        service.Kill();
                        service.WaitForExit(10000);
                    }
                }
            }
        }

        /// <summary>
        /// BeltaroOmniPOSService (024) started from its README command (mono-service) as the master
        /// terminal of a point of sale: the database worker asks the bus for its update batch, the
        /// backup worker, at a backup time of the schedule, zips the database, and the upload worker
        /// has the store ETL engine (030) send the pending changes (the fiscal software's row and the
        /// fiscal printer's, whose key is a Guid) to the Ensemble server (UPLOAD_TYPE 2) or to the back
        /// office's store file route (UPLOAD_TYPE 1) and mark them sent; once the monitor's control file
        /// is there, a later pass sends a later change and writes the engine's progress into that file.
        /// </summary>
        [Theory]
        [InlineData(2)]
        [InlineData(1)]
        public void TheServiceStartsItsDatabaseBackupAndUploadWorkers(int uploadType)
        {
            using (var pos = new PosFolder("024_BeltaroOmniPOSServices"))
            using (var bus = new ServiceBus(Path.Combine(pos.Root, "bus"), MonitorPingTests.FreePrefix()))
            using (var ensemble = new UploadServer(Path.Combine(pos.Root, "ensemble"), MonitorPingTests.FreePrefix()))
            {
                bus.Start();
                ensemble.Start();
                pos.WriteSettings(new Dictionary<string, string>
                {
                    ["MASTER_TERMINAL"] = "True", ["DEFAULT_CONFIG_FILE"] = "1", ["DB_TIMEOUT"] = "60", ["DB_TIMEOUT_PEDIDO_OMS"] = "60",
                    ["UX_APP_ID"] = Guid.NewGuid().ToString(), ["UX_PRIMARY_BUS"] = bus.Prefix, ["UX_SECOND_BUS"] = bus.Prefix,
                    ["UX_BACKUP_BUS"] = "", ["UX_POS_USUARIO"] = "pos", ["UX_POS_SENHA"] = "secret",
                    ["UPLOAD_TYPE"] = uploadType.ToString(), ["UPLOAD_TIMEOUT"] = "5", ["UPLOAD_HOST"] = "127.0.0.1",
                    ["UPLOAD_PORT"] = new Uri(ensemble.Prefix).Port.ToString(), ["ENSEMBLE_URL"] = ensemble.Prefix + "upload",
                    ["UX_MICROTERMINAL_ATIVO"] = "False", ["UX_MICROTERMINAL_EXISTENTE"] = "False"
                });
                // The service's own config (the engine's EF6 settings) takes these settings: mono-service.exe runs from beside
                // the service with that config as its own (MonoServiceBeside).
                var config = Path.Combine(pos.App, "Beltaro.OmniPOS.Services.exe.config");
                File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "<appSettings>.*</appSettings>",
                    Regex.Match(File.ReadAllText(Path.Combine(pos.App, "Beltaro.OmniPOS.Services.exe.Config")), "<appSettings>.*</appSettings>", RegexOptions.Singleline).Value, RegexOptions.Singleline));
                Directory.CreateDirectory(Path.Combine(pos.App, "Assemblies"));
                File.Copy(Path.Combine(PosFolder.RepoDirectory, "079_SolsaDexBV", "bin", "Debug", "SolsaDex.BV.dll"), Path.Combine(pos.App, "Assemblies", "SolsaDex.BV.dll"));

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
                    // The columns the engine's EF6 model (081) adds to the ETL tables; the fiscal software's row, its change waiting.
                    foreach (var column in new[] { "LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO", "LJ_ETL_REPOSITORIO.CODIGO_FILIAL", "LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO", "LJ_LX_ETL_TIPO.ORIGEM",
                        "LJ_LX_ETL_TIPO.DESC_EAD_DESTINO", "LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE", "LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE", "LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER", "LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL" })
                        db.Execute("ALTER TABLE " + column.Replace(".", " ADD COLUMN "));
                    db.Execute("CREATE TABLE LJ_ETL_LOG (ID_ETL_LOG INTEGER PRIMARY KEY, METODO, ERRO, DATA_HORA_LOG)");
                    db.Execute("INSERT INTO LJV_ID_PAF_ECF (ID_BELTARO, ID_PAF_ECF, VERSAO_PAF_ECF, NOME_COMERCIAL, PRINCIPAL_EXE_NOME, PRINCIPAL_EXE_MD5, LISTA_EXE_MD5, VERSAO_ER_PAF_ECF, LAUDO_PAF_ECF, "
                        + "SH_RAZAO_SOCIAL, SH_CNPJ, SH_IE, SH_IM, SH_CONTATO, LX_STATUS_REGISTRO) VALUES (1, 7, '1.0', 'CAIXA LOJA', 'caixa.exe', 'A', 'B', '01.06', 'LAUDO1', 'SOFT HOUSE', '00.000.000/0001-00', 'ISENTO', 'ISENTO', 'JOAO', 0)");
                    db.Execute("INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, INDICA_ENVIADO_MASTER) VALUES (1, 'LJV_ID_PAF_ECF', 'ID_PAF_ECF=7', 1002, 0, 0)");
                    var printer = new LjvEcfModel { IdBeltaro = 1, IdLoja = 1, IdFilialPfj = 1, NumeroSerie = "BE0512ECF", Modelo = "MP-4200 TH FI" };
                    db.Insert(printer);
                    db.Execute("INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, INDICA_ENVIADO_MASTER) VALUES (2, 'LJV_ECF', ?, 1001, 0, 0)", "ID_ECF=" + printer.IdEcf);
                }

                var start = SmallPrograms.MonoProgram.MonoServiceBeside(pos.App, "Beltaro.OmniPOS.Services.exe", Path.Combine(pos.Root, "service.lock"));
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
                        Func<string> why = () => { lock (log) return log + "\nbus: " + string.Join("\n", Received(bus.ReceivedFile)) + "\nfiles: " + string.Join("\n", Directory.GetFiles(pos.Root, "*", SearchOption.AllDirectories).Where(it => !it.StartsWith(pos.App + "/") || it.Contains("/Log/")))
                            + "\nlog: " + string.Concat(Directory.GetFiles(pos.Root, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText)); };

                        Assert.True(WaitFor(() => Received(bus.ReceivedFile).Any(it => it.Contains("/api/DatabaseWebAPI/GenerateAllChanges")), 180), "no batch request: " + why());
                        Assert.True(WaitFor(() => Directory.GetFiles(pos.Database, "DatabaseAutoBackup*.zip").Any()), "no backup: " + why());

                        var database = Path.Combine(pos.Database, "Database.sqlite");
                        Assert.True(WaitFor(() => Sent(database, 1) && Sent(database, 2)), "not marked sent: " + why());
                        // Each type's package: ETL type, branch and the package's text.
                        var packages = Received(ensemble.ReceivedFile).Select(JObject.Parse).SelectMany(upload =>
                        {
                            if (uploadType == 1)
                            {
                                Assert.Equal("/LjEtlApiWebApi/SubmitLjEtlArquivoLoja", (string)upload["Path"]);
                                var file = JObject.Parse((string)upload["Body"]);
                                return new[] { ((int)file["IdEtlTipo"], (string)file["CodigoFilial"], (string)file["XmlArquivo"]) };
                            }
                            Assert.Equal(new Uri(ensemble.Prefix + "upload").AbsolutePath, (string)upload["Path"]);
                            return JArray.Parse((string)upload["Body"]).Select(package =>
                            {
                                using (var zip = new ZipArchive(new MemoryStream(Convert.FromBase64String((string)package["<Dados>k__BackingField"]))))
                                using (var payload = new StreamReader(zip.GetEntry("Payload.txt").Open()))
                                    return ((int)package["<TipoMensagem>k__BackingField"], (string)package["<CodigoFilial>k__BackingField"], payload.ReadToEnd());
                            }).ToArray();
                        }).ToList();
                        Assert.Contains(packages, it => it.Item1 == 1002 && it.Item2 == "000001" && it.Item3.Contains("CAIXA LOJA"));
                        Assert.Contains(packages, it => it.Item1 == 1001 && it.Item2 == "000001" && it.Item3.Contains("BE0512ECF"));
                        // One run marks both types' rows sent, so neither type's package is posted again.
                        Assert.Single(packages, it => it.Item1 == 1002);
                        Assert.Single(packages, it => it.Item1 == 1001);

                        // The monitor's control file, then a later change: a later pass (in the engine's same domain) sends it.
                        Directory.CreateDirectory(Path.Combine(pos.App, "Monitor"));
                        File.WriteAllText(Path.Combine(pos.App, "Monitor", "Monitor.ctrl"), "");
                        using (var db = new SQLite.SQLiteConnection(database))
                            db.Execute("INSERT INTO LJ_ETL_REPOSITORIO (ID, TABELA, FILTRO, ID_ETL_TIPO, INDICA_EXCLUSAO, INDICA_ENVIADO_MASTER) VALUES (3, 'LJV_ID_PAF_ECF', 'ID_PAF_ECF=7', 1002, 0, 0)");
                        Assert.True(WaitFor(() => Sent(database, 3)), "the later change not sent: " + why());
                        Assert.False(service.HasExited, "the service ended: " + why());
                        Assert.Contains("[SolsaDexApp]", File.ReadAllText(Path.Combine(pos.App, "Monitor", "Monitor.ctrl")));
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
