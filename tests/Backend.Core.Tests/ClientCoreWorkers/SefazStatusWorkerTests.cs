using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Backend.Core.Tests.ClientCoreHost;
using Backend.Tests.MidCentral;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Backend.Core.Tests.ClientCoreWorkers
{
    /// <summary>
    /// The SEFAZ status worker (CarregaStatusSefazPrimeiraVezWorker) as the program runs it: the Client Core started as the
    /// README says with its workers on, set up through its UI against the central (130, CentralApi) behind the sign-in
    /// stand-in, as ClientCoreHostTests does. Once the database is ready the worker asks the central for the SEFAZ statuses
    /// (api/MIDWebApi/Consulta_Status_Sefaz, whose first status carries the central's time of the query as
    /// DateTime.Now.ToString()) and stores them, and that time as the last load, in the client's database.
    /// </summary>
    public class SefazStatusWorkerTests
    {
        [Fact]
        public void The_worker_stores_the_central_SEFAZ_statuses_with_the_time_of_the_query()
        {
            using (var central = new CentralApi())
            using (var signIn = new ClientCoreHostTests.SignInService(central))
            using (var host = new ClientCoreProcess(signIn.Url))
            {
                // The central writes whole seconds.
                var inicio = DateTime.Now.AddSeconds(-1);
                ClientCoreHostTests.SetUp(host);
                // Then the program's address: its root (Initialization/Status) marks the application ready, which the
                // workers wait for with the database (opened before the setup ends, a worker's save of the date may be
                // overwritten by the setup's own save of the settings it read before).
                Assert.Equal(System.Net.HttpStatusCode.OK, host.Get("").StatusCode);
                var database = Directory.GetFiles(host.Folder, "ClientDB.sqlite", SearchOption.AllDirectories).Single();
                using (var connection = new SqliteConnection("Data Source=" + database + ";Mode=ReadOnly;Pooling=False"))
                {
                    connection.Open();
                    object Scalar(string sql)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = sql;
                            return command.ExecuteScalar();
                        }
                    }

                    var data = Scalar("SELECT Data_Ultima_Carga_Status_Sefaz FROM configuracoes");
                    for (var deadline = DateTime.UtcNow.AddSeconds(120); !(data is string) && DateTime.UtcNow < deadline; Thread.Sleep(1000))
                        data = Scalar("SELECT Data_Ultima_Carga_Status_Sefaz FROM configuracoes");
                    Assert.True(data is string, data + host.Output);

                    // The central's time, in whole seconds (the worker's own DateTime.Now, kept when the central sends none, has a fraction).
                    var consulta = DateTime.Parse((string)data, CultureInfo.InvariantCulture);
                    Assert.InRange(consulta, inicio, DateTime.Now);
                    Assert.Equal(0, consulta.Ticks % TimeSpan.TicksPerSecond);
                    Assert.Equal("Lote de Evento Processado", Scalar("SELECT descr_status_sefaz FROM status_sefaz WHERE cod_status_sefaz = '128'"));
                }
            }
        }
    }
}
