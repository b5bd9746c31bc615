/*
 * Reports to a remote dashboard service that this store server is alive. Both entry points build a
 * Dashboard from the terminal, store and company ids held in ContextStartEvents and hand it to
 * PingLoja. PingLoja posts the Dashboard with authentication headers and logs the reply.
 * EnviaPingLoja describes the server machine and runs in a background task; EnviaPingLojaApp
 * describes a device from data the caller supplies and runs on the caller's thread. Both catch and
 * log the failures PingLoja rethrows, so a failed ping never reaches their callers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Reflection;

using Beltaro.MobHelper;
using Beltaro.MobService.Model.Workarea;

using log4net;
using Newtonsoft.Json;
using Beltaro.POSConector.BM;

namespace Beltaro.MobService.Service.Workarea
{
    public class WorkareaService : IWorkareaService
    {
        public static ILog Log = LogManager.GetLogger(typeof(WorkareaService));
        private static string UrlSource = string.Empty;
        /// <summary>
        /// 10000 ms gives each ping post a ten-second timeout.
        /// </summary>
        private static int Timeout = 10000;

        public WorkareaService()
        {
            UrlSource = AuthHelper.ObtemUrlService();
            if (!UrlSource.EndsWith("/"))
                UrlSource += "/";
        }

        public void PingLoja(Dashboard dashboard)
        {
            Log.Debug("Parametro enviado: \r\n " + JsonConvert.SerializeObject(dashboard) + " ");
            try
            {
                // Headers is null when no authentication could be obtained, and the post is then
                // made with null headers.
                IList<KeyValuePair<string, string>> Headers = PreencheHeaders();
                JsonRestApi jsonRestApi = new JsonRestApi();
                string strRetorno = jsonRestApi.Post(UrlSource + "BeltaroOperacionalDashboardLojaDashboardLoja/PingLoja", dashboard, Headers, Timeout, "application/json", false);
                // The reply is deserialized only to be logged; nothing in it is checked.
                RetDashboard retorno = JsonConvert.DeserializeObject<RetDashboard>(strRetorno);
                Log.Info("Response: " + JsonConvert.SerializeObject(retorno));
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao fazer o ping mobile", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns either all seven headers or null, never a partial list.
        /// </summary>
        public static IList<KeyValuePair<string, string>> PreencheHeaders()
        {
            Autenticacao autorizacao = OBtemAutenticacao();
            List<KeyValuePair<string, string>> Headers = null;
            if (autorizacao != null)
            {
                Headers = new List<KeyValuePair<string, string>>();
                Headers.Add(new KeyValuePair<string, string>("CurrentCompany", autorizacao.Empresa));
                Headers.Add(new KeyValuePair<string, string>("AuthorizationToken", autorizacao.Token));
                Headers.Add(new KeyValuePair<string, string>("CurrentUser", autorizacao.Usuario));
                Headers.Add(new KeyValuePair<string, string>("AccessGroup", autorizacao.GrupoAcesso));
                Headers.Add(new KeyValuePair<string, string>("EconomicGroup", autorizacao.GrupoEconomico));
                Headers.Add(new KeyValuePair<string, string>("Environment", autorizacao.Ambiente));
                Headers.Add(new KeyValuePair<string, string>("Application", AuthHelper.GetAppIdService()));
                return Headers;
            }

            return Headers;
        }

        public static Autenticacao OBtemAutenticacao()
        {
            Autenticacao autorizacao = null;

            // Makes up to five immediate attempts with no delay. An exception is logged and the
            // next attempt is made. The first non-null result is returned, and null is returned if
            // every attempt fails.
            for (var contador = 0; contador < 5; contador++)
            {
                try
                {
                    autorizacao = AuthHelper.GetAutenticacao();

                    Log.Info("Obteve a seguinte autorizacao: " + (autorizacao == null ? "null" : "empresa " + autorizacao.Empresa + ", usuario " + autorizacao.Usuario));

                    if (autorizacao != null)
                        return autorizacao;
                }
                catch (Exception ex)
                {
                    Log.Error("Erro ao obter autorizacao", ex);
                }
            }

            return autorizacao;
        }

        public void EnviaPingLoja()
        {
            // The task is started but never awaited, so EnviaPingLoja returns at once. Any error
            // from the ping is logged inside the task.
            Task tk1 = new Task(() =>
            {
                int idTerminal = ContextStartEvents._IdTerminal;
                int storeId = ContextStartEvents._IdLoja;
                int idBeltaro = ContextStartEvents._IdBeltaro;

                // The reported application version is that of the assembly containing this
                // service.
                Assembly assembly = Assembly.GetExecutingAssembly();

                Dashboard dashboard = new Dashboard()
                {
                    Ativo = true,
                    DataLote = DateTime.Now,
                    DataUltimaComunicacao = DateTime.Now,
                    FabricanteEquipamento = "",
                    IdBeltaro = idBeltaro,
                    IdTerminal = idTerminal,
                    StoreId = storeId,
                    Lote = 1,
                    ModeloEquipamento = "",
                    NomeEquipamento = Environment.MachineName,
                    NomeTecnicoApp = "Beltaro Mob Service Server",
                    TerminalMobile = true,
                    TipoServico = 2, //Ping de Loja via Mobservice Server
                    VersaoAplicacao = assembly.GetName().Version.ToString(),
                    VersaoSO = Environment.OSVersion.VersionString
                };

                try
                {
                    PingLoja(dashboard);
                }
                catch (Exception ex)
                {
                    Log.Error("Erro ao enviar o Ping de Loja para o Workarea.", ex);
                }
            });
            tk1.Start();
        }

        public void EnviaPingLojaApp(string fabricante, string modelo, string nome, string versao, string versaoSO)
        {
            // These ids are read at call time, so they reflect whatever ContextStartEvents holds
            // when the app pings.
            int idTerminal = ContextStartEvents._IdTerminal;
            int storeId = ContextStartEvents._IdLoja;
            int idBeltaro = ContextStartEvents._IdBeltaro;

            Dashboard dashboard = new Dashboard()
            {
                Ativo = true,
                DataLote = DateTime.Now,
                DataUltimaComunicacao = DateTime.Now,
                FabricanteEquipamento = fabricante,
                IdBeltaro = idBeltaro,
                IdTerminal = idTerminal,
                StoreId = storeId,
                Lote = 1,
                ModeloEquipamento = modelo,
                NomeEquipamento = nome,
                NomeTecnicoApp = "Beltaro Mob Service Server",
                TerminalMobile = true,
                TipoServico = 1, //Ping de Loja via App
                VersaoAplicacao = versao,
                VersaoSO = versaoSO
            };

            // This runs on the caller's thread and waits up to the post timeout. A failure is only
            // logged.
            try
            {
                PingLoja(dashboard);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao enviar o Ping de Loja para o Workarea. (App)", ex);
            }
        }
    }
}
