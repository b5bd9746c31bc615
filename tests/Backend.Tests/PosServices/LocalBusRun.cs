using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.OmniPOS;
using Newtonsoft.Json.Linq;
using SQLite;

namespace Backend.Tests.PosServices
{
    /// <summary>
    /// The local bus (BeltaroOmniPOSWebAPI, 037) started from its README start command
    /// (mono-service) in a copy of its folder, on a free port of 127.0.0.1, as the master terminal
    /// of a point of sale's database made for the test: store 1, terminal 1, a manager and a cash
    /// operator, one priced product, the cash payment type and the sale operation.
    /// </summary>
    public sealed class LocalBusRun : IDisposable
    {
        public const int Produto = 1, Operador = 10, Gerente = 11;

        private readonly PosFolder _Folder = new PosFolder("037_BeltaroOmniPOSServices");
        private readonly Process _Service;
        private readonly HttpClient _Client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        public string DatabaseFile => Path.Combine(_Folder.Database, "Database.sqlite");
        public string Address { get; }
        public string Log { get { lock (_Log) return _Log.ToString(); } }
        private readonly StringBuilder _Log = new StringBuilder();

        public LocalBusRun()
        {
            Address = string.Format("http://127.0.0.1:{0}/", FreePorts.Next());
            _Folder.WriteSettings(new Dictionary<string, string> { ["MASTER_TERMINAL"] = "True" });
            File.WriteAllText(Path.Combine(_Folder.App, "Beltaro.OmniPOS.Services.WebAPI.exe.config"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n    <add key=\"WEBAPI_BASE_ADDRESS\" value=\"" + Address + "\" />\n  </appSettings>\n</configuration>\n");

            using (var db = Create(DatabaseFile, typeof(LjvLojaModel).Assembly))
            {
                int id = 1;
                foreach (var parameter in new Dictionary<string, string> { { "ID_LOJA", "1" }, { "ID_TERMINAL", "1" }, { "ID_TAB_PRECO", "1" }, { "ID_OPERACAO_VENDA", "1" } })
                    db.Insert(new LjvParametroModel { IdParametro = id++, TituloParametro = parameter.Key, ValorParametro = parameter.Value });
                db.Insert(new LjvLojaModel { IdLoja = 1, CodLoja = "000001", DescLoja = "LOJA CENTRO" });
                db.Insert(new LjvTerminalModel { IdLoja = 1, IdTerminal = 1 });
                db.Insert(new LjvVendedorModel { IdVendedor = Operador, IdLoja = 1, CodVendedor = "900", NomeVendedor = "OPERADOR CAIXA", Cpf = "39053344705", Inativo = false });
                db.Insert(new LjvVendedorModel { IdVendedor = Gerente, IdLoja = 1, CodVendedor = "901", NomeVendedor = "GERENTE LOJA", Cpf = "11144477735", Inativo = false });
                db.Insert(new LjvOperacaoVendaModel { IdOperacaoVenda = 1, DescOperacaoVenda = "VENDA", IdTabPreco = 1 });
                db.Insert(new LjvTipoPgtoModel { LxIdTipoPgto = (byte)LxTipoPgtoEnum.Dinheiro, DescTipoPgto = "DINHEIRO" });
                db.Insert(new CatSkuModel { IdSku = Produto, CodSku = "7891000100103", DescSku = "CAMISETA BASICA", StkSaldoQtde = 10 });
                db.Insert(new CatVwSkuModel { IdSku = Produto, CodSku = "7891000100103", DescSku = "CAMISETA BASICA", StkSaldoQtde = 10 });
                db.Insert(new CatSkuPrecoModel { IdSkuPreco = Produto, IdSku = Produto, IdSkuMenor = Produto, IdTabPreco = 1, Preco = 49.90m, PrecoOriginal = 49.90m, Inativo = false });
            }

            var start = new ProcessStartInfo("mono-service", string.Format("--no-daemon -d:{0} -l:{1} {2}",
                _Folder.App, Path.Combine(_Folder.Root, "webapi.lock"), Path.Combine(_Folder.App, "Beltaro.OmniPOS.Services.WebAPI.exe")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            _Service = Process.Start(start);
            _Service.OutputDataReceived += (s, e) => { lock (_Log) _Log.AppendLine(e.Data); };
            _Service.ErrorDataReceived += (s, e) => { lock (_Log) _Log.AppendLine(e.Data); };
            _Service.BeginOutputReadLine();
            _Service.BeginErrorReadLine();
        }

        /// <summary>Calls an action (GET, or POST with a JSON body) once the bus answers; the reply as JSON.</summary>
        public JToken Call(string pathAndQuery, string body = null)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    var response = body == null
                        ? _Client.GetAsync(Address + pathAndQuery).Result
                        : _Client.PostAsync(Address + pathAndQuery, new StringContent(body, Encoding.UTF8, "application/json")).Result;
                    var text = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                        throw new InvalidOperationException(pathAndQuery + ": " + (int)response.StatusCode + " " + text + "\n" + Log);
                    return JToken.Parse(text);
                }
                catch (AggregateException) when (DateTime.Now < until && !_Service.HasExited)
                {
                    System.Threading.Thread.Sleep(300);
                }
            }
        }

        public SQLiteConnection OpenDatabase()
        {
            return new SQLiteConnection(DatabaseFile, SQLiteOpenFlags.ReadOnly | SQLiteOpenFlags.FullMutex, false);
        }

        /// <summary>The point of sale's database: a table for each table class of its model (columns as the class maps them).</summary>
        internal static SQLiteConnection Create(string file, System.Reflection.Assembly assembly)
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

        public void Dispose()
        {
            if (!_Service.HasExited)
            {
                _Service.Kill();
                _Service.WaitForExit(10000);
            }
            _Client.Dispose();
            _Folder.Dispose();
        }
    }
}
