using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Backend.Core.Tests.ClientCoreData;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MIDe.Client.Core;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.HostedServices;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Backend.Core.Tests.ClientCoreWorkers
{
    /// <summary>
    /// The SEFAZ status worker (CarregaStatusSefazPrimeiraVezWorker) as the host runs it: registered and started as a
    /// hosted service on the program's own registrations (cache, HTTP client, ClientCoreDBContext on the default
    /// SQLite file), it reads the central's address and the stored sign-in from the database (comunicacoes), asks the
    /// central for the SEFAZ status codes (api/MIDWebApi/Consulta_Status_Sefaz) and records them in status_sefaz.
    /// The central is played on a free port of 127.0.0.1 by a listener that answers that route as 130 does
    /// (a RetornoPadrao whose XmlCompactado holds the zipped list).
    /// </summary>
    [Collection(ClientCoreWorkingDirectory.Name)]
    public class SefazStatusWorkerTests : IDisposable
    {
        private readonly string _settingsFile = Path.Combine(AppContext.BaseDirectory, "Settings", Constants.AppSettingsDataBaseFileName);
        private readonly string _savedSettings;

        public SefazStatusWorkerTests()
        {
            foreach (var file in Directory.GetFiles(PathExtensions.AppDirectories.DataBase, "ClientDB.sqlite*"))
                File.Delete(file);
            Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
            _savedSettings = File.Exists(_settingsFile) ? File.ReadAllText(_settingsFile) : null;
            File.Delete(_settingsFile);
            ConfigurationAppSettings.Load(new ConfigurationBuilder().Build(), Constants.AppSettingsFileName, Constants.AppSettingsDataBaseFileName);
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(_settingsFile);
            if (_savedSettings != null)
                File.WriteAllText(_settingsFile, _savedSettings);
            ConfigurationAppSettings.DataBaseOptions = null;
        }

        private static ClientCoreDBContext NewContext()
        {
            return new ClientCoreDBContext(new DbContextOptionsBuilder<ClientCoreDBContext>().Options);
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public async Task The_worker_run_records_the_SEFAZ_status_codes_the_central_sends()
        {
            var url = "http://127.0.0.1:" + FreePort() + "/";
            var requests = new List<(string Path, string Token)>();
            // As 048's Consulta_Status_Sefaz answers: the time of the query (DateTime.Now.ToString()) on the first status only.
            var codigos = "[{\"cStat\":\"100\",\"Descricao\":\"Autorizado o uso da NF-e\",\"Indicador_Autorizacao\":\"A\",\"Indicador_Canc_Inut\":\"A\",\"Indicador_Consulta\":\"A\",\"Data_Ultima_Consulta\":\"" + DateTime.Now.ToString() + "\"},"
                + "{\"cStat\":\"999\",\"Descricao\":\"Rejeicao: teste do worker\",\"Indicador_Autorizacao\":\"R\",\"Indicador_Canc_Inut\":\"EN\",\"Indicador_Consulta\":\"EC\"}]";

            using (var central = new HttpListener())
            {
                central.Prefixes.Add(url);
                central.Start();
                var answering = Task.Run(async () =>
                {
                    while (central.IsListening)
                    {
                        HttpListenerContext context;
                        try { context = await central.GetContextAsync(); }
                        catch (Exception) { return; }
                        lock (requests)
                            requests.Add((context.Request.Url.AbsolutePath, context.Request.Headers["AuthorizationToken"]));
                        var body = Encoding.UTF8.GetBytes("{\"XmlCompactado\":\"" + new UtilComunicacao().EncodeToZIP(codigos) + "\"}");
                        context.Response.ContentType = "application/json; charset=utf-8";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });

                // The database as the setup leaves it: SQLite by default, a sign-in stored, the central's address.
                ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
                ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
                using (var db = NewContext())
                {
                    var factory = new DatabaseFactory(db);
                    factory.GerarDataBase();
                    Assert.True(factory.AtualizaDataBase());
                    db.autenticacao.RemoveRange(db.autenticacao);
                    db.comunicacoes.RemoveRange(db.comunicacoes);
                    db.status_sefaz.RemoveRange(db.status_sefaz.Where(s => s.cod_status_sefaz == "100" || s.cod_status_sefaz == "999"));
                    db.autenticacao.Add(new Autenticacao { UserName = "loja.um", Password = Util.Criptografa("Segredo1"), applicationId = "22222222-2222-2222-2222-222222222222" });
                    db.comunicacoes.Add(new Comunicacoes
                    {
                        URL = url,
                        // The stored sign-in, in the order ExecutaHttp sends it as headers (Authentication.InitializeFromResponseJson).
                        token_autenticacao = "[{\"CurrentCompany\":\"33333333-3333-3333-3333-333333333333\"},{\"AuthorizationToken\":\"token-do-teste\"},{\"CurrentUser\":\"11111111-1111-1111-1111-111111111111\"},{\"AccessGroup\":\"44444444-4444-4444-4444-444444444444\"},{\"Application\":\"22222222-2222-2222-2222-222222222222\"}]"
                    });
                    db.SaveChanges();
                }

                ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.Created);
                ClientParameters.SetInitializationState(true);

                var services = new ServiceCollection();
                services.AddLogging();
                services.AddCacheAsSingleton();
                services.AddHttpClientAsSingleton();
                services.AddClientEFCoreDbContext();
                services.AddHostedService<CarregaStatusSefazPrimeiraVezWorker>();
                using (var provider = services.BuildServiceProvider())
                {
                    var worker = provider.GetServices<IHostedService>().OfType<CarregaStatusSefazPrimeiraVezWorker>().Single();
                    await worker.StartAsync(CancellationToken.None);
                    try
                    {
                        status_sefaz gravado = null;
                        for (var i = 0; i < 120 && gravado == null; i++)
                        {
                            await Task.Delay(250);
                            using (var db = NewContext())
                                gravado = db.status_sefaz.AsNoTracking().FirstOrDefault(s => s.cod_status_sefaz == "999");
                        }

                        Assert.NotNull(gravado);
                        Assert.Equal("Rejeicao: teste do worker", gravado.descr_status_sefaz);
                        Assert.Equal("R", gravado.autorizacao);
                        Assert.Equal("EN", gravado.canc_inut);
                        Assert.Equal("EC", gravado.consulta);
                        using (var db = NewContext())
                            Assert.Equal("A", db.status_sefaz.AsNoTracking().Single(s => s.cod_status_sefaz == "100").autorizacao);
                    }
                    finally
                    {
                        using (var stop = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
                            await worker.StopAsync(stop.Token);
                    }
                }

                central.Stop();
                await answering;
            }

            var pedido = Assert.Single(requests);
            Assert.Equal("/api/MIDWebApi/Consulta_Status_Sefaz", pedido.Path);
            Assert.Equal("token-do-teste", pedido.Token);
        }
    }
}
