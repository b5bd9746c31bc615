using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Backend.Tests.SmallPrograms;
using Beltaro.OmniPOS;
using SQLite;

namespace Backend.Tests.Microterminal
{
    /// <summary>
    /// One run of the microterminal service from its README start command (mono-service), in a
    /// copy of its folder with the driver stand-in, the microterminal stand-in run as its README says
    /// on a free port of 127.0.0.1 (the Gradual model's port setting; keys typed on its input), the microterminal's database and a point of
    /// sale's database with an open register, a salesperson and two priced products, and the
    /// loyalty service's stand-in (ENSEMBLE_URL_SERVICOS), which knows one customer.
    /// </summary>
    public sealed class MicroterminalRun : IDisposable
    {
        public const string Camiseta = "7891000100103", Meia = "7891000100110", Cpf = "52998224725";

        private readonly Process _Service;
        private readonly HttpListener _Loyalty;

        public string Root { get; } = MonoProgram.NewFolder();
        public string PosDatabase => Path.Combine(Root, "pos", "Database.sqlite");
        public TypedTerminal Terminal { get; }

        public MicroterminalRun()
        {
            var app = Path.Combine(Root, "app");
            var configuration = new DirectoryInfo(MonoProgram.BinDirectory).Name;
            Directory.CreateDirectory(Path.Combine(app, "GradualLibraries"));
            foreach (var file in Directory.GetFiles(Path.Combine(MonoProgram.RepoDirectory, "139_BeltaroOmniPOSMicroterminal", "bin", configuration)))
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
            var driver = Path.Combine(MonoProgram.RepoDirectory, "stubs", "Wtechlpt", "bin", "Wtechlpt.dll");
            File.Copy(driver, Path.Combine(app, "GradualLibraries", "Wtechlpt.dll"));
            File.Copy(driver, Path.Combine(app, "GradualLibraries", "TGradual.dll"));

            Terminal = new TypedTerminal(FreePorts.Next());
            var loyalty = string.Format("http://127.0.0.1:{0}/", FreePorts.Next());
            _Loyalty = new HttpListener();
            _Loyalty.Prefixes.Add(loyalty);
            _Loyalty.Start();
            _Loyalty.BeginGetContext(AnswerLoyalty, null);

            Directory.CreateDirectory(Path.Combine(app, "Database"));
            using (var db = new SQLiteConnection(Path.Combine(app, "Database", "Microterminal.sqlite"), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create, false))
            {
                foreach (var table in File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "139_BeltaroOmniPOSMicroterminal", "bin", configuration, "Database", "Microterminal.sql")).Split(';').Where(t => t.Contains("CREATE")))
                    db.Execute(table);
                db.Execute("INSERT INTO MicroterminalModel VALUES (4, 'Gradual', 1, ?)", Terminal.Port);
                db.Execute("INSERT INTO MicroterminalModelTerminal VALUES (4, 1, '127.0.0.1')");
                db.Execute("INSERT INTO Parameters (Id, Parameter, Value) VALUES (1, 'BeltaroOmniPOSDatabaseDirectory', ?)", Path.GetDirectoryName(PosDatabase));
            }

            Directory.CreateDirectory(Path.GetDirectoryName(PosDatabase));
            using (var db = Create(PosDatabase, typeof(LjvLojaModel).Assembly))
            {
                int id = 1;
                foreach (var parameter in new Dictionary<string, string> { { "ID_LOJA", "1" }, { "ID_TERMINAL", "1" }, { "ID_TAB_PRECO", "1" }, { "MICROTERMINAL_SOLICITA_CPF_VENDA", "True" },
                    { "ENSEMBLE_FIDELIDADE", "True" }, { "ENSEMBLE_VALIDAR_SERVICO", "True" }, { "ENSEMBLE_URL_SERVICOS", loyalty } })
                    db.Insert(new LjvParametroModel { IdParametro = id++, TituloParametro = parameter.Key, ValorParametro = parameter.Value });
                db.Insert(new LjvLojaModel { IdLoja = 1, CodLoja = "000001", DescLoja = "LOJA CENTRO" });
                var controle = Guid.NewGuid();
                db.Insert(new LjvCtrlModel { IdControle = controle, IdLoja = 1, DataCtrl = DateTime.Today, IdGerenteLoja = 10 });
                db.Insert(new LjvCaixaCtrlModel { IdCaixaCtrl = Guid.NewGuid(), IdControle = controle, IdTerminal = 1, IdOperadorCaixa = 10, DataHoraAbertura = DateTime.Now.AddHours(-1) });
                db.Insert(new LjvVendedorModel { IdVendedor = 10, IdLoja = 1, CodVendedor = "900", NomeVendedor = "OPERADOR CAIXA", Cpf = "39053344705", Inativo = false });
                db.Insert(new LjvVendedorModel { IdVendedor = 21, IdLoja = 1, CodVendedor = "456", NomeVendedor = "JOSE INATIVO", Inativo = true });
                db.Insert(new LjvVendedorModel { IdVendedor = 20, IdLoja = 1, CodVendedor = "123", NomeVendedor = "MARIA SILVA", Cpf = "11144477735", Inativo = false });
                Product(db, 1, Camiseta, "CAMISETA BASICA", 49.90m);
                Product(db, 2, Meia, "MEIA ESPORTIVA", 19.90m);
            }

            var start = new ProcessStartInfo("mono-service", string.Format("--no-daemon -d:{0} -l:{1} {2}",
                app, Path.Combine(Root, "service.lock"), Path.Combine(app, "Beltaro.OmniPOS.Microterminal.Service.exe")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            _Service = Process.Start(start);
            _Service.OutputDataReceived += (s, e) => { };
            _Service.ErrorDataReceived += (s, e) => { };
            _Service.BeginOutputReadLine();
            _Service.BeginErrorReadLine();
        }

        /// <summary>The loyalty service: it answers the ping and knows the customer with the tax ID Cpf; no sign-in (404).</summary>
        private void AnswerLoyalty(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _Loyalty.EndGetContext(result);
                _Loyalty.BeginGetContext(AnswerLoyalty, null);
            }
            catch (Exception)
            {
                return;
            }
            string body = null;
            var path = context.Request.Url.AbsolutePath;
            if (path.EndsWith("api/OmniWebAPI/Ping"))
                body = "\"" + DateTime.Now.ToString("s") + "\"";
            else if (path.EndsWith("api/CrmPfjWebAPI/EnumCrmPfj"))
                body = context.Request.QueryString["cnpjCpf"] == Cpf
                    ? "{\"Resultado\":true,\"CrmPfjList\":[{\"IdCrmPfj\":501,\"CnpjCpf\":\"" + Cpf + "\",\"NomeCliente\":\"JOAO CLIENTE FIEL\"}],\"ClienteList\":[]}"
                    : "{\"Resultado\":true,\"CrmPfjList\":[],\"ClienteList\":[]}";
            context.Response.StatusCode = body == null ? 404 : 200;
            var data = System.Text.Encoding.UTF8.GetBytes(body ?? "");
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private static void Product(SQLiteConnection db, int idSku, string code, string description, decimal price)
        {
            db.Insert(new CatSkuModel { IdSku = idSku, CodSku = code, DescSku = description, StkSaldoQtde = 10 });
            db.Insert(new CatVwSkuModel { IdSku = idSku, CodSku = code, DescSku = description, StkSaldoQtde = 10 });
            db.Insert(new CatSkuPrecoModel { IdSkuPreco = idSku, IdSku = idSku, IdSkuMenor = idSku, IdTabPreco = 1, Preco = price, PrecoOriginal = price, Inativo = false });
        }

        /// <summary>The point of sale's database: a table for each table class of its model (columns as the class maps them).</summary>
        private static SQLiteConnection Create(string file, System.Reflection.Assembly assembly)
        {
            var db = new SQLiteConnection(file, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, false);
            var tables = assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetCustomAttributes(false).Any(a => a.GetType().Name == "TableAttribute"))
                .Select(TableMapping.Get).Where(m => !m.TableName.StartsWith("sqlite_")).GroupBy(m => m.TableName);
            foreach (var table in tables)
            {
                var columns = table.SelectMany(m => m.Columns).GroupBy(c => c.Name).Select(c => c.First()).ToList();
                var keys = table.First().PrimaryKeys.Select(c => "\"" + c.Name + "\"").ToList();
                db.Execute(string.Format("CREATE TABLE \"{0}\" ({1}{2})", table.Key, string.Join(", ", columns.Select(c => "\"" + c.Name + "\"")),
                    keys.Count == 0 ? "" : ", PRIMARY KEY (" + string.Join(", ", keys) + ")"));
            }
            return db;
        }

        /// <summary>Types the keys once the display shows the text; false when it does not in time.</summary>
        public bool On(string text, string keys, int seconds = 20)
        {
            if (!Terminal.WaitFor(display => display.Contains(text), TimeSpan.FromSeconds(seconds)))
                return false;
            Terminal.Press(keys);
            return true;
        }

        public SQLiteConnection OpenPosDatabase()
        {
            return new SQLiteConnection(PosDatabase, SQLiteOpenFlags.ReadOnly | SQLiteOpenFlags.FullMutex, false);
        }

        public void Dispose()
        {
            if (!_Service.HasExited)
            {
                _Service.Kill();
                _Service.WaitForExit(10000);
            }
            Terminal.Dispose();
            _Loyalty.Close();
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// The microterminal stand-in run as its README says (Microterminal PORT): keys typed on its input as a user types
    /// them, the display read from what it prints ("----" and the display's lines, at each change).
    /// </summary>
    public sealed class TypedTerminal : IDisposable
    {
        private readonly Process _Program;
        private readonly List<string> _Lines = new List<string>();
        private string _Display = "";

        public TypedTerminal(int port)
        {
            Port = port;
            _Program = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", Path.Combine(MonoProgram.RepoDirectory, "stubs", "Microterminal", "bin", "Debug", "Microterminal.exe"), port))
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            _Program.OutputDataReceived += (s, e) =>
            {
                lock (_Lines)
                {
                    if (e.Data == "----")
                        _Lines.Clear();
                    else if (e.Data != null)
                        _Lines.Add(e.Data);
                    _Display = string.Join("\n", _Lines);
                }
            };
            _Program.BeginOutputReadLine();
            System.Threading.SpinWait.SpinUntil(() =>
            {
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { return false; }
            }, 30000);
        }

        public int Port { get; }

        public string Display
        {
            get { lock (_Lines) return _Display; }
        }

        public void Press(string keys)
        {
            _Program.StandardInput.Write(keys);
            _Program.StandardInput.Flush();
        }

        public bool WaitFor(Func<string, bool> condition, TimeSpan timeout) =>
            System.Threading.SpinWait.SpinUntil(() => condition(Display), timeout);

        public void Dispose()
        {
            if (!_Program.HasExited)
            {
                _Program.Kill();
                _Program.WaitForExit(10000);
            }
        }
    }
}
