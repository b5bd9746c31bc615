/*
 * Takes load requests over HTTP POST and records each one as a LJ_ETL_REQUISICAO_LOJA row in the
 * ETL database. It then forwards the request to a remote LjEtlArquivoWebApi endpoint, making one
 * call per selected IdEtlTipo. Each public action reads the server-side Config from
 * ConfigWebApi.GetOrigem, opens the ETL context in _Context and saves the request row with status
 * 0. It then sends the work to the private SolicitaCarga* helpers and finally rewrites the row
 * with status 1 or -1 and the joined error messages. SolicitaCarga runs the same pipeline on a
 * background thread and returns the row id at once. GerarFiltro and MontaFiltro build serialized
 * EntitySearch filters for each table.
 */
using SolsaDex.App.SolsaDexApp;
using SolsaDex.App.Model;
using SolsaDex.WebApp.Base.Model;

using SolsaDex.EDM;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.POS9502.BO.WebAPI.Client.Controllers;
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Http;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace SolsaDex.WebApp.Base
{
    /// <summary>
    /// Every action assigns _Context itself, so the fields below are state shared by the methods of
    /// one instance, not by separate requests. Web API normally builds a new controller for each
    /// request. The worker thread started by SolicitaCarga keeps using this instance's _Context
    /// after the action has returned. Any helper that touches the database must therefore run after
    /// one of the actions has set _Context.
    /// </summary>
    public class CargaWebApi : ApiController
    {
        #region Objetos

        /// <summary>
        /// The ETL object context that every action replaces with a fresh one built from the "ETL"
        /// connection string. GerarFiltro, MontaFiltro, GetCtrlMultiEmpresa and
        /// ProcessaSolicitaCarga read it without creating it. Calling them before an action has
        /// assigned it leaves them working on null. ProcessaSolicitaCarga saves its final status
        /// through it, because the request row it updates was added to this same context.
        /// </summary>
        ETL _Context;
        /// <summary>
        /// Passed unchanged as the application identifier to GetAccessToken, AuthenticateUser and
        /// GetHeaderUsers. Every authenticated call in this class uses this one value.
        /// </summary>
        String _ApplicationId = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Holds the worker threads started by SolicitaCarga, keyed by thread name. The only writer
        /// is SolicitaCarga, and nothing in this class reads or removes entries.
        /// </summary>
        Dictionary<string, Thread> _ListThread = new Dictionary<string, Thread>();

        #endregion

        #region Methods

        #region Carga e Download
        /// <summary>
        /// Runs a load synchronously through the app domain service held in norleBex and reports
        /// the outcome in a single CargaResult. Operacao 1 calls UploadOld and Operacao 2 calls
        /// Download. Connection, host, port and credentials all come from the request itself, not
        /// from ConfigWebApi. Exceptions thrown inside the try are turned into MensagemErro through
        /// GetExceptionMessages, so the whole inner-exception chain reaches the caller.
        /// </summary>
        [HttpPost]
        public CargaResult Carga(ConfigCarga configCarga)
        {
            // The result starts as a success. Only the catch block sets Resultado to false.
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = string.Empty };

            //Connection string do banco do ETL na Beltaro (ETL_V31).
            string cnnEtl = configCarga.ConnectionsList.Where(it => it.Name == "ETL").Select(it => it.Connection).First();
            // ObjectContext.CommandTimeout is in seconds, so 6000 lets a single store command run
            // for up to 100 minutes. The First() on the previous line sits outside the try. If the
            // request has no connection named "ETL", the InvalidOperationException leaves the
            // action instead of landing in MensagemErro.
            _Context = new ETL(cnnEtl) { CommandTimeout = 6000 };

            // Declared before the try so it is in scope for the whole method. It is only assigned
            // inside the try.
            SolsaDexAppDomainService norleBex = null;

            try
            {

                // Copies each incoming connection into the App model's Connections type, one entry
                // per ConfigCarga.ConnectionsList item in the same order.
                List<SolsaDex.App.Model.Connections> connections = new List<SolsaDex.App.Model.Connections>();
                foreach (var conn in configCarga.ConnectionsList)
                {
                    connections.Add(
                        new SolsaDex.App.Model.Connections()
                        {
                            Name = conn.Name,
                            Connection = conn.Connection
                        }
                    );
                }

                // Each call builds a fresh domain service, so host, port and token set on it never
                // carry over between requests.
                norleBex = new SolsaDexAppDomainService();

                if (configCarga.Operacao == 1 || configCarga.Operacao == 3)
                {
                }

                // Stays null unless the token branch below runs. UploadOld and Download then
                // receive null as the authorization data.
                List<Dictionary<string, string>> authResult = null;
                // A token is requested only when Origem is the string "1" and UtilizaSaas is set.
                // Any other Origem skips authentication even if UtilizaSaas is true.
                if (configCarga.Origem == "1" && configCarga.UtilizaSaas)
                {
                    authResult = norleBex.GetAccessToken(configCarga.Url, configCarga.Porta, configCarga.Usuario, configCarga.Senha, _ApplicationId);
                }

                // Operacao chooses the work. 1 passes host, port and authResult as arguments to
                // UploadOld. 2 first stores them on the service and then calls Download. Values
                // the switch does not list fall through and the method still reports success.
                switch (configCarga.Operacao)
                {
                    case 1:
                        // Convert.ToInt32 on Origem throws FormatException for a non-numeric
                        // string. That exception is caught below and reported as a failed load.
                        norleBex.UploadOld(null, "0", Convert.ToInt32(configCarga.Origem), configCarga.Url, configCarga.Porta, null, null, authResult);
                        break;
                    case 2:
                        // Download takes host, port and token from the service's properties rather
                        // than from its arguments. These three assignments must happen before the
                        // Download call.
                        norleBex.MainHost = configCarga.Url; norleBex.MainPort = configCarga.Porta; norleBex.AuthResult = authResult;
                        norleBex.Download(null, "0", Convert.ToInt32(configCarga.Origem), configCarga.CodigoFilial, configCarga.Filial);
                        break;
                    case 3:
                        break;
                }

            }
            catch (Exception err)
            {
                // Any exception from token retrieval, UploadOld or Download ends here. Work that
                // finished before the throw is not rolled back.
                cargaResult.Resultado = false;
                // The prefix text is followed by every message in the exception chain, one per
                // line, with the standard ADO.NET wrapper sentences stripped by
                // GetExceptionMessages.
                cargaResult.MensagemErro = GetExceptionMessages(err, $"Erro executando carga. {Environment.NewLine}");
            }
            finally
            {

            }
            // Returns the single result. Resultado is false only when the try block threw.
            return cargaResult;
        }

        #endregion

        #region Preco

        /// <summary>
        /// Handles price requests for IdEtlTipo 151 and 158, or only queries them when
        /// SomenteConsulta is set. A LJ_ETL_REQUISICAO_LOJA row is written before any remote call
        /// and rewritten in the finally. One CargaResult is returned per selected table, plus one
        /// more if an exception escapes the loop. When the request is not query-only and the first
        /// result carries a ResultObject, Download on a new domain service is called afterwards.
        /// </summary>
        [HttpPost]
        public List<CargaResult> SolicitaPreco(ConfigCarga configCarga)
        {

            ConfigWebApi ConfigWebApi = new ConfigWebApi();
            // Host, port, credentials, branch code, Origem and ETL version come from the
            // server-side configuration, not from the request. The request only adds
            // SomenteConsulta, the selected tables, the filters and the branch fields used to
            // build LojasVarejo.
            ConfigResult ConfigResult = ConfigWebApi.GetOrigem();

            SolsaDex.WebApp.Base.Model.Config Config = ConfigResult.Config.FirstOrDefault();
            // The request's flag overrides the stored configuration. It is then copied into
            // ParametrosCarga by the helpers, chooses the label below and stops the final Download
            // when true.
            Config.SomenteConsulta = configCarga.SomenteConsulta;

            //String de conexão no banco de dados de destino para envio dos dados, será passado por parâmetro.
            string cnnEtl = Config.Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First();

            // A new context for this request. Its CommandTimeout of 6000 seconds is the same as in
            // the other actions.
            _Context = new ETL(cnnEtl) { CommandTimeout = 6000 };

            string tipoProcesso = Config.SomenteConsulta ? "[CONSULTA PREÇO]" : "[SINCRONIZAR PREÇO]";
            // Every filter becomes one line carrying the label. For example, a filter on type 158,
            // column CODIGO_TAB_PRECO with value 01 gives "[SINCRONIZAR PREÇO] - IdEtlTipo: 158 ->
            // CODIGO_TAB_PRECO='01'", and the lines are joined with Environment.NewLine.
            string observacao = string.Join(Environment.NewLine, configCarga.TabelasFiltroSel.Select(sl => $"{tipoProcesso} - IdEtlTipo: {sl.IdEtlTipo} -> {sl.Campo}='{sl.Valor}'"));
            // Caps the text at 500 characters to fit FILTRO. A 612-character string keeps its
            // first 497 characters and gains "...", giving exactly 500. Strings of 500 or fewer
            // are kept as they are.
            observacao = observacao.Length > 500 ? observacao.Substring(0, 497) + "..." : observacao;

            //Registrando a requisição
            LJ_ETL_REQUISICAO_LOJA requisicao = new LJ_ETL_REQUISICAO_LOJA()
            {
                CODIGO_FILIAL = Config.CodigoFilial,
                DATA_HORA_REQUISICAO = DateTime.Now,
                STATUS_REQUISICAO = 0,
                FILTRO = observacao
            };

            // The row is saved before the try, so it exists with STATUS_REQUISICAO 0 even if URL
            // building, authentication or the remote calls fail later.
            _Context.LJ_ETL_REQUISICAO_LOJA.AddObject(requisicao);
            // This first save inserts the row. The finally block edits the same tracked object and
            // saves again.
            _Context.SaveChanges();

            LjEtlArquivoWebApi webApi = null;
            List<Dictionary<string, string>> authResult = null;

            // Starts as a success so that it has a value before the loop assigns it. Each switch
            // branch replaces it with the helper's result.
            CargaResult result = new CargaResult() { Resultado = true, MensagemErro = "" };
            List<CargaResult> results = new List<CargaResult>();

            try
            {
                string url = Config.Url.ToUpper().StartsWith("HTTP") ? Config.Url : $@"http://{Config.Url}";
                string porta = !string.IsNullOrEmpty(Config.Porta) ? $":{Config.Porta}" : "";
                string endPoint = $"{url}{porta}";

                // One client for the whole request. It is authenticated once and reused by every
                // helper.
                webApi = new LjEtlArquivoWebApi(endPoint);

                // Authentication happens only when UtilizaSaas is set. Otherwise authResult stays
                // null and the client is used unauthenticated.
                if (Config.UtilizaSaas)
                {
                    // Must come before GetHeaderUsers, which reads the headers for the same
                    // application id and user.
                    webApi.AuthenticateUser(
                       Config.Usuario,
                       Config.Senha,
                       _ApplicationId
                       );

                    // These header values go to the final Download through the domain service's
                    // AuthResult. The helpers receive them as well.
                    authResult = webApi.GetHeaderUsers(_ApplicationId, Config.Usuario);
                }

                // Describes the target branch to the helpers using only the request's
                // CodigoFilial, CodFilial and Filial. CodigoFilialDesc joins code and name, for
                // example "000123 - LOJA CENTRO". EtlInstalado is set to "SIM" every time.
                var filial = new LojasVarejo() { CodigoFilialDesc = $"{configCarga.CodigoFilial} - {configCarga.Filial}", CodigoFilial = configCarga.CodigoFilial, CodFilial = configCarga.CodFilial, Filial = configCarga.Filial, EtlInstalado = "SIM" };

                // Tables are processed one after another in the order selected. A failure in one
                // helper is returned as a CargaResult and does not stop the loop.
                foreach (var tabelaCarga in configCarga.TabelasCargaSel)
                {
                    // Only the filters whose IdEtlTipo matches the current table are passed on. A
                    // table with no filters gets an empty list and therefore no EntityFilters.
                    List<FiltroTabela> filtroTabelas = configCarga.TabelasFiltroSel.Where(qr => qr.IdEtlTipo == tabelaCarga.IdEtlTipo).ToList();

                    // This action handles only IdEtlTipo 151 and 158. The full set is handled by
                    // ProcessaSolicitaCarga.
                    switch (tabelaCarga.IdEtlTipo)
                    {
                        case (151):
                            //Produto
                            result = SolicitaCargaProdutos(filial, tabelaCarga, filtroTabelas, Config, webApi, authResult);
                            break;
                        case (158):
                            //Preço Filial
                            result = SolicitaCargaPrecoFilial(filial, tabelaCarga, filtroTabelas, Config, webApi, authResult);
                            break;
                    }

                    // Results keep the order of TabelasCargaSel, so results[0] below belongs to
                    // the first selected table.
                    results.Add(result);
                }

                //envio para loja da carga de beltaro para loja

                if (!configCarga.SomenteConsulta && !results[0].ResultObject.IsNullOrEmpty())
                {
                    // Runs only for a synchronizing request whose first table result carries a
                    // ResultObject. The results of later tables do not affect this choice. The
                    // service takes host, port and token as properties because Download reads them
                    // from there.
                    SolsaDexAppDomainService norleBex = new SolsaDexAppDomainService()
                    {
                        MainHost = Config.Url, MainPort = Config.Porta, AuthResult = authResult
                    };

                    // Origem must be numeric. Convert.ToInt32 throws otherwise, and that exception
                    // is caught below.
                    norleBex.Download(null, "0", Convert.ToInt32(Config.Origem), Config.CodigoFilial, Config.Filial);
                }

            }
            catch (Exception err)
            {
                // An escaped exception adds one extra failed result after the per-table ones. Only
                // the outer message and the first inner message are kept here, not the full chain
                // that GetExceptionMessages produces.
                results.Add(
                   new CargaResult()
                   {
                       Resultado = false,
                       MensagemErro = $"Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe: {(err.InnerException != null ? err.InnerException.Message : "")}"
                   });

            }
            finally
            {
                // The status becomes -1 if any result failed, otherwise 1. For example, [success,
                // failure] gives -1 and [success, success] gives 1. Because this runs in finally,
                // the 0 written at insert time is always replaced whenever the try was entered.
                requisicao.STATUS_REQUISICAO = results.Any(qr => qr.Resultado == false ? true : false) ? (short)-1 : (short)1;
                requisicao.DATA_HORA_CONCLUSAO = DateTime.Now;
                // All messages are joined with single spaces, empty ones from successful tables
                // included. Two successes with empty messages give a single space.
                requisicao.ERRO_REQUISICAO = String.Join(" ", results.Select(sl => sl.MensagemErro));

                // Saves the update to the row inserted above. If this save throws, the exception
                // leaves the action and the results are not returned.
                _Context.SaveChanges();
            }

            return results;

        }
        #endregion Preco

        #region Estoque

        /// <summary>
        /// Same pipeline as SolicitaPreco but for stock, type 171. Its helper also receives the
        /// selected branch names. The FILTRO text carries the label once, before all filter lines,
        /// instead of on every line. The Download rule is unchanged: synchronizing only, and only
        /// when the first result has a ResultObject.
        /// </summary>
        [HttpPost]
        public List<CargaResult> SolicitaEstoque(ConfigCarga configCarga)
        {

            ConfigWebApi ConfigWebApi = new ConfigWebApi();
            ConfigResult ConfigResult = ConfigWebApi.GetOrigem();

            SolsaDex.WebApp.Base.Model.Config Config = ConfigResult.Config.FirstOrDefault();
            // Overrides the stored flag with the request's. This decides the label, the
            // SomenteConsulta value sent with the load, and whether Download runs.
            Config.SomenteConsulta = configCarga.SomenteConsulta;

            //String de conexão no banco de dados de destino para envio dos dados, será passado por parâmetro.
            string cnnEtl = Config.Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First();

            // Fresh context for this request, used for the insert and the final update of the
            // request row.
            _Context = new ETL(cnnEtl) { CommandTimeout = 6000 };

            string tipoProcesso = Config.SomenteConsulta ? "[CONSULTA ESTOQUE]" : "[SINCRONIZAR ESTOQUE]";
            // The label appears once at the start. For two filters the text is "[CONSULTA ESTOQUE]
            // - IdEtlTipo: 171 -> A='1'", a newline, then "IdEtlTipo: 171 -> B='2'".
            string observacao = $"{tipoProcesso} - {string.Join(Environment.NewLine, configCarga.TabelasFiltroSel.Select(sl => $"IdEtlTipo: {sl.IdEtlTipo} -> {sl.Campo}='{sl.Valor}'"))}";
            // Same 500-character cap as in SolicitaPreco: 497 characters plus "..." when the text
            // is longer.
            observacao = observacao.Length > 500 ? observacao.Substring(0, 497) + "..." : observacao;

            //Registrando a requisição
            LJ_ETL_REQUISICAO_LOJA requisicao = new LJ_ETL_REQUISICAO_LOJA()
            {
                CODIGO_FILIAL = Config.CodigoFilial,
                DATA_HORA_REQUISICAO = DateTime.Now,
                STATUS_REQUISICAO = 0,
                FILTRO = observacao
            };

            // Inserted before the try so a record exists even if the remote part fails.
            _Context.LJ_ETL_REQUISICAO_LOJA.AddObject(requisicao);
            _Context.SaveChanges();

            LjEtlArquivoWebApi webApi = null;
            List<Dictionary<string, string>> authResult = null;

            CargaResult result = new CargaResult() { Resultado = true, MensagemErro = "" };
            List<CargaResult> results = new List<CargaResult>();

            try
            {
                string url = Config.Url.ToUpper().StartsWith("HTTP") ? Config.Url : $@"http://{Config.Url}";
                string porta = !string.IsNullOrEmpty(Config.Porta) ? $":{Config.Porta}" : "";
                string endPoint = $"{url}{porta}";

                webApi = new LjEtlArquivoWebApi(endPoint);

                // Authenticates only when UtilizaSaas is set. The resulting headers are also
                // handed to the final Download.
                if (Config.UtilizaSaas)
                {
                    webApi.AuthenticateUser(
                       Config.Usuario,
                       Config.Senha,
                       _ApplicationId
                       );

                    authResult = webApi.GetHeaderUsers(_ApplicationId, Config.Usuario);
                }

                var filial = new LojasVarejo() { CodigoFilialDesc = $"{configCarga.CodigoFilial} - {configCarga.Filial}", CodigoFilial = configCarga.CodigoFilial, CodFilial = configCarga.CodFilial, Filial = configCarga.Filial, EtlInstalado = "SIM" };

                // Branch names are taken from the selected branches with nulls removed and
                // duplicates merged. Selecting "LOJA1", null and "LOJA1" gives ["LOJA1"]. The list
                // goes to the helper as ParametrosCarga.Filiais.
                List<string> filtroFiliais = configCarga.TabelasFiliaisSel.Select(sl => sl.Filial).Where(qr => qr != null).Distinct().ToList();

                foreach (var tabelaCarga in configCarga.TabelasCargaSel)
                {
                    // Filters are narrowed to the current table's IdEtlTipo.
                    List<FiltroTabela> filtroTabelas = configCarga.TabelasFiltroSel.Where(qr => qr.IdEtlTipo == tabelaCarga.IdEtlTipo).ToList();

                    // Only type 171 is handled by this action.
                    switch (tabelaCarga.IdEtlTipo)
                    {
                        case (171):
                            //Estoque
                            result = SolicitaCargaEstoque(filial, tabelaCarga, filtroFiliais, filtroTabelas, Config, webApi, authResult);
                            break;
                    }

                    // One entry per selected table, in selection order.
                    results.Add(result);
                }

                //envio para loja da carga de beltaro para loja

                if (!configCarga.SomenteConsulta && !results[0].ResultObject.IsNullOrEmpty())
                {
                    // Built only when synchronizing and the first result has a ResultObject. Host,
                    // port and token are set as properties because Download reads them there.
                    SolsaDexAppDomainService norleBex = new SolsaDexAppDomainService()
                    {
                        MainHost = Config.Url, MainPort = Config.Porta, AuthResult = authResult
                    };

                    norleBex.Download(null, "0", Convert.ToInt32(Config.Origem), Config.CodigoFilial, Config.Filial);
                }

            }
            catch (Exception err)
            {
                // Escaped exceptions add a failed entry with the outer message and at most one
                // inner message.
                results.Add(
                   new CargaResult()
                   {
                       Resultado = false,
                       MensagemErro = $"Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe: {(err.InnerException != null ? err.InnerException.Message : "")}"
                   });

            }
            finally
            {
                // Any failed entry makes the status -1. Otherwise it becomes 1.
                requisicao.STATUS_REQUISICAO = results.Any(qr => qr.Resultado == false ? true : false) ? (short)-1 : (short)1;
                requisicao.DATA_HORA_CONCLUSAO = DateTime.Now;
                requisicao.ERRO_REQUISICAO = String.Join(" ", results.Select(sl => sl.MensagemErro));

                // Persists status, completion time and joined errors on the tracked request row.
                _Context.SaveChanges();
            }

            return results;

        }
        #endregion Estoque

        #region Cliente

        /// <summary>
        /// Same pipeline as SolicitaEstoque, but for the customer table, type 187. The branch names
        /// are passed through, and the Download rule is unchanged.
        /// </summary>
        [HttpPost]
        public List<CargaResult> SolicitaCliente(ConfigCarga configCarga)
        {

            ConfigWebApi ConfigWebApi = new ConfigWebApi();
            ConfigResult ConfigResult = ConfigWebApi.GetOrigem();

            SolsaDex.WebApp.Base.Model.Config Config = ConfigResult.Config.FirstOrDefault();
            // The request's SomenteConsulta overrides the stored value. It decides the label, the
            // flag sent with the load, and whether the final Download runs.
            Config.SomenteConsulta = configCarga.SomenteConsulta;

            //String de conexão no banco de dados de destino para envio dos dados, será passado por parâmetro.
            string cnnEtl = Config.Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First();

            // Fresh ETL context used only for the request row of this call.
            _Context = new ETL(cnnEtl) { CommandTimeout = 6000 };

            string tipoProcesso = Config.SomenteConsulta ? "[CONSULTA CLIENTE]" : "[SINCRONIZAR CLIENTE]";
            // The label is written once before all filter lines, as in SolicitaEstoque.
            string observacao = $"{tipoProcesso} - {string.Join(Environment.NewLine, configCarga.TabelasFiltroSel.Select(sl => $"IdEtlTipo: {sl.IdEtlTipo} -> {sl.Campo}='{sl.Valor}'"))}";
            // Longer than 500 characters becomes the first 497 characters plus "...".
            observacao = observacao.Length > 500 ? observacao.Substring(0, 497) + "..." : observacao;

            //Registrando a requisição
            LJ_ETL_REQUISICAO_LOJA requisicao = new LJ_ETL_REQUISICAO_LOJA()
            {
                CODIGO_FILIAL = Config.CodigoFilial,
                DATA_HORA_REQUISICAO = DateTime.Now,
                STATUS_REQUISICAO = 0,
                FILTRO = observacao
            };

            // The row is saved with status 0 before any remote call.
            _Context.LJ_ETL_REQUISICAO_LOJA.AddObject(requisicao);
            _Context.SaveChanges();

            LjEtlArquivoWebApi webApi = null;
            List<Dictionary<string, string>> authResult = null;

            CargaResult result = new CargaResult() { Resultado = true, MensagemErro = "" };
            List<CargaResult> results = new List<CargaResult>();

            try
            {
                string url = Config.Url.ToUpper().StartsWith("HTTP") ? Config.Url : $@"http://{Config.Url}";
                string porta = !string.IsNullOrEmpty(Config.Porta) ? $":{Config.Porta}" : "";
                string endPoint = $"{url}{porta}";

                webApi = new LjEtlArquivoWebApi(endPoint);

                // Authentication runs only when UtilizaSaas is set.
                if (Config.UtilizaSaas)
                {
                    webApi.AuthenticateUser(
                       Config.Usuario,
                       Config.Senha,
                       _ApplicationId
                       );

                    authResult = webApi.GetHeaderUsers(_ApplicationId, Config.Usuario);
                }

                var filial = new LojasVarejo() { CodigoFilialDesc = $"{configCarga.CodigoFilial} - {configCarga.Filial}", CodigoFilial = configCarga.CodigoFilial, CodFilial = configCarga.CodFilial, Filial = configCarga.Filial, EtlInstalado = "SIM" };

                // Nulls are dropped and names deduplicated before being sent as Filiais.
                List<string> filtroFiliais = configCarga.TabelasFiliaisSel.Select(sl => sl.Filial).Where(qr => qr != null).Distinct().ToList();

                foreach (var tabelaCarga in configCarga.TabelasCargaSel)
                {
                    List<FiltroTabela> filtroTabelas = configCarga.TabelasFiltroSel.Where(qr => qr.IdEtlTipo == tabelaCarga.IdEtlTipo).ToList();

                    switch (tabelaCarga.IdEtlTipo)
                    {
                        // Only type 187 is handled here.
                        case (187):
                            //W_ETL_LGPD_CLIENTES_VAREJO
                            result = SolicitaClientesVarejo(filial, tabelaCarga, filtroFiliais, filtroTabelas, Config, webApi, authResult);
                            break;
                    }

                    // Results keep selection order, and results[0] decides the Download below.
                    results.Add(result);
                }

                //envio para loja da carga de beltaro para loja

                if (!configCarga.SomenteConsulta && !results[0].ResultObject.IsNullOrEmpty())
                {
                    // Only reached for a synchronizing request whose first result has a
                    // ResultObject.
                    SolsaDexAppDomainService norleBex = new SolsaDexAppDomainService()
                    {
                        MainHost = Config.Url, MainPort = Config.Porta, AuthResult = authResult
                    };

                    norleBex.Download(null, "0", Convert.ToInt32(Config.Origem), Config.CodigoFilial, Config.Filial);
                }

            }
            catch (Exception err)
            {
                // Escaped exceptions become one extra failed result.
                results.Add(
                   new CargaResult()
                   {
                       Resultado = false,
                       MensagemErro = $"Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe: {(err.InnerException != null ? err.InnerException.Message : "")}"
                   });

            }
            finally
            {
                // -1 if any result failed, otherwise 1.
                requisicao.STATUS_REQUISICAO = results.Any(qr => qr.Resultado == false ? true : false) ? (short)-1 : (short)1;
                requisicao.DATA_HORA_CONCLUSAO = DateTime.Now;
                requisicao.ERRO_REQUISICAO = String.Join(" ", results.Select(sl => sl.MensagemErro));

                // Saves the completed request row.
                _Context.SaveChanges();
            }

            return results;

        }
        #endregion Cliente

        /// <summary>
        /// Starts a full load in the background and returns at once with the id of the request row.
        /// The row is inserted here with status 0. ProcessaSolicitaCarga, running on a new thread,
        /// later sets it to 1 or -1 and fills the completion time and errors. That worker relies on
        /// the _Context assigned here, so this action must set the context before the thread
        /// starts.
        /// </summary>
        [HttpPost]
        public int SolicitaCarga(ConfigCarga configCarga)
        {

            ConfigWebApi ConfigWebApi = new ConfigWebApi();
            ConfigResult ConfigResult = ConfigWebApi.GetOrigem();

            // Unlike the price, stock and customer actions, SomenteConsulta from the request is
            // not copied into config here. The helpers therefore receive the stored
            // configuration's value.
            SolsaDex.WebApp.Base.Model.Config config = ConfigResult.Config.FirstOrDefault();

            //String de conexão no banco de dados de destino para envio dos dados, será passado por parâmetro.
            string cnnEtl = config.Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First();

            // This context is also used by the worker thread to save the final status, so it
            // outlives the HTTP call.
            _Context = new ETL(cnnEtl) { CommandTimeout = 6000 };

            // Filter lines carry no label here. A single filter gives, for example, "IdEtlTipo:
            // 151 -> GRIFFE='X'".
            string observacao = String.Join(Environment.NewLine, configCarga.TabelasFiltroSel.Select(sl => $"IdEtlTipo: {sl.IdEtlTipo} -> {sl.Campo}='{sl.Valor}'"));
            // Capped at 500 characters: 497 characters plus "..." when longer.
            observacao = observacao.Length > 500 ? observacao.Substring(0, 497) + "..." : observacao;

            //Registrando a requisição
            LJ_ETL_REQUISICAO_LOJA requisicao = new LJ_ETL_REQUISICAO_LOJA()
            {
                CODIGO_FILIAL = config.CodigoFilial,
                DATA_HORA_REQUISICAO = DateTime.Now,
                STATUS_REQUISICAO = 0,
                FILTRO = observacao
            };

            // The row must be tracked by _Context before the thread starts, because the worker
            // edits this same object and saves it through the same context.
            _Context.LJ_ETL_REQUISICAO_LOJA.AddObject(requisicao);
            // Saves the row before the id is read below for the thread name and the return value.
            _Context.SaveChanges();

            // The lambda captures configCarga, config and requisicao, so the worker sees these
            // exact objects after the action returns.
            Thread thread = new Thread(() =>
            {
                ProcessaSolicitaCarga(configCarga, config, requisicao);
            });

            // Lowest priority so the load yields the CPU to request handling on the same machine.
            thread.Priority = ThreadPriority.Lowest;
            // The name embeds the request id. A row with id 42 gives "SolicitaCarga_42", which is
            // also the dictionary key below.
            thread.Name = $"SolicitaCarga_{requisicao.ID_ETL_REQUISICAO_LOJA}";

            // Dictionary.Add throws ArgumentException on a repeated key. Each name is built from
            // the id of a newly inserted row.
            _ListThread.Add(thread.Name, thread);

            // The thread is started only after it has been registered. Its outcome is reported
            // only through the request row, not to this caller.
            thread.Start();

            // The caller gets the id right away. The row's STATUS_REQUISICAO stays 0 until the
            // worker's finally block saves 1 or -1.
            return requisicao.ID_ETL_REQUISICAO_LOJA;

        }

        /// <summary>
        /// Body of the background load started by SolicitaCarga, though it is public and can be
        /// called directly. It needs _Context to be the context in which ljEtlRequisicaoLoja is
        /// tracked, because the finally block saves that row through _Context. It handles the
        /// widest set of IdEtlTipo values and always calls Download after the loop, whatever the
        /// results.
        /// </summary>
        public void ProcessaSolicitaCarga(ConfigCarga configCarga, SolsaDex.WebApp.Base.Model.Config config, LJ_ETL_REQUISICAO_LOJA ljEtlRequisicaoLoja)
        {

            LjEtlArquivoWebApi webApi = null;
            List<Dictionary<string, string>> authResult = null;

            // Starts as a success and is reassigned by each switch branch.
            CargaResult result = new CargaResult() { Resultado = true, MensagemErro = "" };
            List<CargaResult> results = new List<CargaResult>();

            try
            {
                string url = config.Url.ToUpper().StartsWith("HTTP") ? config.Url : $@"http://{config.Url}";
                string porta = !string.IsNullOrEmpty(config.Porta) ? $":{config.Porta}" : "";
                string endPoint = $"{url}{porta}";

                // One client for all tables in this load.
                webApi = new LjEtlArquivoWebApi(endPoint);

                // Authenticates only when UtilizaSaas is set. The headers are later given to
                // Download.
                if (config.UtilizaSaas)
                {
                    webApi.AuthenticateUser(
                       config.Usuario,
                       config.Senha,
                       _ApplicationId
                       );

                    authResult = webApi.GetHeaderUsers(_ApplicationId, config.Usuario);
                }

                // Built from the request's branch fields, with EtlInstalado fixed at "SIM".
                var filial = new LojasVarejo() { CodigoFilialDesc = $"{configCarga.CodigoFilial} - {configCarga.Filial}", CodigoFilial = configCarga.CodigoFilial, CodFilial = configCarga.CodFilial, Filial = configCarga.Filial, EtlInstalado = "SIM" };
                // Unlike the stock and customer actions, nulls and duplicates are kept. The
                // selected Filial values go to the stock and customer helpers unchanged.
                var filtroFiliais = configCarga.TabelasFiliaisSel.Select(sl => sl.Filial).ToList();

                if (filtroFiliais.IsNull()) filtroFiliais.Add(configCarga.Filial.ToString());

                // Each selected table is sent separately. A helper failure is recorded and the
                // loop goes on to the next table.
                foreach (var tabelaCarga in configCarga.TabelasCargaSel)
                {
                    List<FiltroTabela> filtroTabelas = configCarga.TabelasFiltroSel.Where(qr => qr.IdEtlTipo == tabelaCarga.IdEtlTipo).ToList();

                    // Twelve IdEtlTipo values are routed here, each to its own helper. Only 171
                    // and 187 also receive the branch list.
                    switch (tabelaCarga.IdEtlTipo)
                    {
                        case (151):
                            //Produto
                            result = SolicitaCargaProdutos(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (158):
                            //Preço Filial
                            result = SolicitaCargaPrecoFilial(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (171):
                            //Estoque
                            result = SolicitaCargaEstoque(filial, tabelaCarga, filtroFiliais, filtroTabelas, config, webApi, authResult);
                            break;
                        case (273):
                            //LOJA_TRANSITO
                            result = SolicitaCargaLojaTransito(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (278):
                            //LOJA_COMPRA
                            result = SolicitaCargaLojaCompra(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (283):
                            //LOJA_ENTRADAS
                            result = SolicitaCargaLojaTransitoEntradas(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (302):
                            //LORSANEX_XML_COMPRAS_DADOS_NFE
                            result = SolicitaCargaLorsanexXmlCompras(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (295):
                            //TABELA_LX_CEST
                            result = SolicitaCargaTabelaLxCest(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (296):
                            //TABELA_LX_NCM
                            result = SolicitaCargaTabelaLxNcm(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (297):
                            //CEST_NCM
                            result = SolicitaCargaCestNcm(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (316):
                            //PRODUTO_PRECO
                            result = SolicitaCargaProdutoPrecos(filial, tabelaCarga, filtroTabelas, config, webApi, authResult);
                            break;
                        case (187):
                            //W_ETL_LGPD_CLIENTES_VAREJO
                            result = SolicitaClientesVarejo(filial, tabelaCarga, filtroFiliais, filtroTabelas, config, webApi, authResult);
                            break;
                    }

                    // Results keep the order of TabelasCargaSel.
                    results.Add(result);
                }

                //envio para loja da carga de beltaro para loja
                SolsaDexAppDomainService norleBex = new SolsaDexAppDomainService()
                {
                    MainHost = config.Url, MainPort = config.Porta, AuthResult = authResult
                };

                // Unlike the synchronous actions, Download runs after every load, whatever the
                // results and SomenteConsulta. A non-numeric Origem throws here and is recorded as
                // a failure.
                norleBex.Download(null, "0", Convert.ToInt32(config.Origem), config.CodigoFilial, config.Filial);

            }
            catch (Exception err)
            {
                // An escaped exception adds one failed entry, with the outer message and at most
                // one inner message.
                results.Add(
                   new CargaResult()
                   {
                       Resultado = false,
                       MensagemErro = $"Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe: {(err.InnerException != null ? err.InnerException.Message : "")}"
                   });

            }
            finally
            {
                // Any failure sets -1, otherwise 1. This runs in finally, so the 0 set by
                // SolicitaCarga is always replaced.
                ljEtlRequisicaoLoja.STATUS_REQUISICAO = results.Any(qr => qr.Resultado == false ? true : false) ? (short)-1 : (short)1;
                ljEtlRequisicaoLoja.DATA_HORA_CONCLUSAO = DateTime.Now;
                // The messages of all results are joined with single spaces.
                ljEtlRequisicaoLoja.ERRO_REQUISICAO = String.Join(" ", results.Select(sl => sl.MensagemErro));

                // Saves through the controller's shared context from the worker thread. This
                // persists the changes to the row SolicitaCarga inserted.
                _Context.SaveChanges();
            }


        }

        #region Métodos de solicitação carga
        /// <summary>
        /// Each SolicitaCarga* helper follows the same steps. It turns the table's screen filters
        /// into EntityFilters for a fixed entity name, fills ParametrosCarga with the type id,
        /// branch, ETL version and origin prefix, calls the matching LjEtlArquivoWebApi method, and
        /// copies the SubmitResult into a CargaResult. Exceptions are caught and returned as a
        /// failed result, so a helper never throws to its caller. This one sends type 151 with
        /// SomenteConsulta and ValidarProdutos false.
        /// </summary>
        private CargaResult SolicitaCargaProdutos(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    // Column names become entity property names by lower-casing, title-casing with
                    // the current culture and removing underscores. For example, "CODIGO_FILIAL"
                    // becomes "codigo_filial", then "Codigo_Filial", then "CodigoFilial". The
                    // filter value is passed through unchanged.
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "Produtos",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Prioridade is always true. SomenteConsulta comes from config, which the price
                // action overrides from the request.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 151,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false,
                    SomenteConsulta = config.SomenteConsulta
                };

                // A failure reported by the remote service arrives in SubmitResult, while
                // transport errors throw and end in the catch below.
                SubmitResult submitResult = webApi.SolicitaCargaProduto(parametroCarga);

                // On a remote failure, the remote message is kept under a method tag so the joined
                // ERRO_REQUISICAO shows which table failed.
                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaProdutos] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    // On success the remote message and ResultObject are copied unchanged. The
                    // synchronous actions test ResultObject of the first result to decide on
                    // Download.
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Catch-all: returns a failed result with the outer and first inner exception
                // message, so the caller's loop continues with the next table.
                cargaResult.MensagemErro = $"[SolicitaCargaProdutos] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 158 with entity name ProdutoPrecoFilial. It passes SomenteConsulta and sets
        /// ValidarProdutos false, following the same convert, send and map steps as
        /// SolicitaCargaProdutos.
        /// </summary>
        private CargaResult SolicitaCargaPrecoFilial(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            // Starts as a success, and only the failure branch or the catch changes Resultado.
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "ProdutoPrecoFilial",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Same parameters as the product load apart from the type id. Filiais is not set.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 158,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false,
                    SomenteConsulta = config.SomenteConsulta
                };

                // The result of the call decides which of the two branches below fills the
                // CargaResult.
                SubmitResult submitResult = webApi.SolicitaCargaPrecoFilial(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaPrecoFilial] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Returns a failure tagged "[SolicitaCargaPrecoFilial]" so the joined error text
                // names the table.
                cargaResult.MensagemErro = $"[SolicitaCargaPrecoFilial] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 171 with entity name WEtlEstoqueProduto, together with the branch names as
        /// Filiais. Those names come deduplicated and without nulls from SolicitaEstoque, or as
        /// selected from ProcessaSolicitaCarga. SomenteConsulta is included.
        /// </summary>
        private CargaResult SolicitaCargaEstoque(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<string> filtroFiliais, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };
            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "WEtlEstoqueProduto",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Filiais is set only in this helper and in SolicitaClientesVarejo.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 171,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    Filiais = filtroFiliais,
                    ValidarProdutos = false,
                    SomenteConsulta = config.SomenteConsulta
                };

                // Remote failures come back in SubmitResult, and exceptions go to the catch.
                SubmitResult submitResult = webApi.SolicitaCargaEstoque(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaEstoque] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }

            }
            catch (Exception err)
            {
                // A thrown exception becomes a failed result tagged "[SolicitaCargaEstoque]".
                cargaResult.MensagemErro = $"[SolicitaCargaEstoque] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 273 with entity name LojaTransito and ValidarProdutos true. SomenteConsulta
        /// is not set here, so ParametrosCarga keeps its own default for it.
        /// </summary>
        private CargaResult SolicitaCargaLojaTransito(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "LojaTransito",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Unlike the product, price and stock loads, ValidarProdutos is true here.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 273,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = true
                };

                // The outcome is mapped the same way as in the other helpers.
                SubmitResult submitResult = webApi.SolicitaCargaLojaTransito(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaLojaTransito] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Failure text is tagged "[SolicitaCargaLojaTransito]".
                cargaResult.MensagemErro = $"[SolicitaCargaLojaTransito] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 278 with entity name wLojaCompra and ValidarProdutos true. SomenteConsulta is
        /// not set.
        /// </summary>
        private CargaResult SolicitaCargaLojaCompra(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "wLojaCompra",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // MontaFiltro maps this same type 278 to table "COMPRAS".
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 278,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = true
                };

                // Remote failure and success are mapped like the other helpers.
                SubmitResult submitResult = webApi.SolicitaCargaLojaCompra(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaLojaCompra] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Exceptions become a failed result tagged "[SolicitaCargaLojaCompra]".
                cargaResult.MensagemErro = $"[SolicitaCargaLojaCompra] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 283 with entity name wLojaTransitoEntradas and ValidarProdutos true.
        /// SomenteConsulta is not set.
        /// </summary>
        private CargaResult SolicitaCargaLojaTransitoEntradas(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "wLojaTransitoEntradas",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // MontaFiltro maps type 283 to table "LOJA_ENTRADAS".
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 283,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = true
                };

                // Result mapping is the same as in the other helpers.
                SubmitResult submitResult = webApi.SolicitaCargaLojaTransitoEntradas(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaLojaTransitoEntradas] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Failures are tagged "[SolicitaCargaLojaTransitoEntradas]".
                cargaResult.MensagemErro = $"[SolicitaCargaLojaTransitoEntradas] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 302 for the XML purchase data entity, with ValidarProdutos false and no
        /// SomenteConsulta.
        /// </summary>
        private CargaResult SolicitaCargaLorsanexXmlCompras(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "LorsanexXmlComprasDadosNfe",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Parameters are the same as the product load except the type id and the missing
                // SomenteConsulta.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 302,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false
                };

                // The outcome is mapped into a CargaResult below.
                SubmitResult submitResult = webApi.SolicitaCargaLorsanexXmlCompras(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaLorsanexXmlCompras] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Exceptions are returned as a tagged failed result.
                cargaResult.MensagemErro = $"[SolicitaCargaLorsanexXmlCompras] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 295 with entity name TabelaLxCest, ValidarProdutos false and no
        /// SomenteConsulta.
        /// </summary>
        private CargaResult SolicitaCargaTabelaLxCest(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "TabelaLxCest",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Only IdEtlTipo and the entity name differ from the next two helpers.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 295,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false
                };

                // Remote failures are kept with the "[SolicitaCargaTabelaLxCest]" tag.
                SubmitResult submitResult = webApi.SolicitaCargaTabelaLxCest(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaTabelaLxCest] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Exceptions are returned as a tagged failed result.
                cargaResult.MensagemErro = $"[SolicitaCargaTabelaLxCest] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 296 with entity name TabelaLxNcm, ValidarProdutos false and no
        /// SomenteConsulta.
        /// </summary>
        private CargaResult SolicitaCargaTabelaLxNcm(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "TabelaLxNcm",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Parameters match the CEST table load except for the type id.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 296,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false
                };

                // The result is mapped into a CargaResult below.
                SubmitResult submitResult = webApi.SolicitaCargaTabelaLxNcm(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaTabelaLxNcm] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Exceptions are returned as a failed result tagged "[SolicitaCargaTabelaLxNcm]".
                cargaResult.MensagemErro = $"[SolicitaCargaTabelaLxNcm] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 297 with entity name CestNcm, ValidarProdutos false and no SomenteConsulta.
        /// </summary>
        private CargaResult SolicitaCargaCestNcm(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "CestNcm",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Parameters match the two helpers above except for the type id.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 297,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false
                };

                // The result is mapped into a CargaResult below.
                SubmitResult submitResult = webApi.SolicitaCargaCestNcm(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaCestNcm] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Exceptions are returned as a failed result tagged "[SolicitaCargaCestNcm]".
                cargaResult.MensagemErro = $"[SolicitaCargaCestNcm] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 316 with entity name ProdutoPreco and passes SomenteConsulta. Its messages
        /// are tagged "[SolicitaCargaProdutoPreco]", without the final "s" of the method name,
        /// which matters when searching error text.
        /// </summary>
        private CargaResult SolicitaCargaProdutoPrecos(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "ProdutoPreco",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Includes SomenteConsulta, like the product, price, stock and customer loads.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 316,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    ValidarProdutos = false,
                    SomenteConsulta = config.SomenteConsulta
                };

                // Calls SolicitaCargaProdutoPreco on the client.
                SubmitResult submitResult = webApi.SolicitaCargaProdutoPreco(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaCargaProdutoPreco] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }
            }
            catch (Exception err)
            {
                // Exceptions are returned as a tagged failed result.
                cargaResult.MensagemErro = $"[SolicitaCargaProdutoPreco] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }

        /// <summary>
        /// Sends type 187 with entity name WEtlLgpdClientesVarejo, the branch names as Filiais, and
        /// SomenteConsulta. It is called from SolicitaCliente with deduplicated names and from
        /// ProcessaSolicitaCarga with the raw list.
        /// </summary>
        private CargaResult SolicitaClientesVarejo(LojasVarejo lojasVarejo, TabelasCarga tabelaCarga, List<string> filtroFiliais, List<FiltroTabela> filtroTabelas, SolsaDex.WebApp.Base.Model.Config config, LjEtlArquivoWebApi webApi, List<Dictionary<string, string>> authResult)
        {
            CargaResult cargaResult = new CargaResult() { Resultado = true, MensagemErro = "" };

            try
            {
                List<EntityFilter> entityFilters = new List<EntityFilter>();

                foreach (var filtro in filtroTabelas)
                {
                    entityFilters.Add(
                        new EntityFilter()
                        {
                            EntityName = "WEtlLgpdClientesVarejo",
                            PropertyName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtro.Campo.ToLower()).Replace("_", ""),
                            PropertyValue = filtro.Valor
                        });
                }

                // Filiais and SomenteConsulta are both set, as in the stock helper.
                var parametroCarga = new ParametrosCarga
                {
                    IdEtlTipo = 187,
                    CodigoLoja = lojasVarejo.CodigoFilial,
                    Filial = lojasVarejo.Filial,
                    Versao = config.ETLVersao,
                    PrefixoErpOrigem = config.PrefixoOrigem,
                    Prioridade = true,
                    EntityFilters = entityFilters,
                    Filiais = filtroFiliais,
                    ValidarProdutos = false,
                    SomenteConsulta = config.SomenteConsulta
                };

                // Remote failures and successes are mapped as in the other helpers.
                SubmitResult submitResult = webApi.SolicitaClientesVarejo(parametroCarga);

                if (!submitResult.Resultado)
                {
                    cargaResult.MensagemErro = $"[SolicitaClientesVarejo] - {submitResult.MensagemErro}";
                    cargaResult.Resultado = false;
                }
                else
                {
                    cargaResult.Resultado = submitResult.Resultado;
                    cargaResult.MensagemErro = submitResult.MensagemErro;
                    cargaResult.ResultObject = submitResult.ResultObject;
                }

            }
            catch (Exception err)
            {
                // Exceptions are returned as a failed result tagged "[SolicitaClientesVarejo]".
                cargaResult.MensagemErro = $"[SolicitaClientesVarejo] - Ocorreu um erro durante o processo. {Environment.NewLine}Erro: {err.Message}{Environment.NewLine}{Environment.NewLine}Detalhe:{(err.InnerException != null ? err.InnerException.Message : "")}";
                cargaResult.Resultado = false;
            }

            return cargaResult;
        }
        #endregion Solicitação Carga

        #region Filtro
        /// <summary>
        /// Builds one serialized filter per selected table from the entity class loaded from the
        /// Assemblies folder. Each entry pairs the fixed "Exporting" control filter with a table
        /// filter. The table filter combines date-column conditions with branch, network or company
        /// conditions on the properties the entity type has. It reads _Context, so an action must
        /// have set it first. It also rewrites CodFilial, CodigoFilial and Filial on configCarga
        /// when Operacao is 1 or 3.
        /// </summary>
        private List<LjEtlFilter> GerarFiltro(ConfigCarga configCarga)
        {
            List<W_LJ_LX_ETL_PARAMETRO_FILIAL> filiais = null;

            List<string> codigoFiliaisSel = new List<string>();

            List<LjEtlFilter> filtrosStr = new List<LjEtlFilter>();

            List<EntitySearch> filters = new List<EntitySearch>();

            EntitySearch filter = new EntitySearch();
            EntitySearch filterTable = new EntitySearch();

            string path = string.Empty;
            string paths = string.Empty;
            string pathDll = string.Empty;

            Assembly LoadedAssembly = null;
            Type classType = null;
            Object obj = null;

            // For Operacao 1 or 3, the three branch fields are replaced with quoted, comma-joined
            // lists of the selected branches. Branches "A" and "B" give "\"A\",\"B\"". Any later
            // reader of configCarga sees the list form.
            if (configCarga.Operacao.Equals(1) || configCarga.Operacao.Equals(3))
            {
                configCarga.CodFilial = string.Join(",", configCarga.TabelasFiliaisSel.Select(it => "\"" + it.CodFilial + "\""));
                configCarga.CodigoFilial = string.Join(",", configCarga.TabelasFiliaisSel.Select(it => "\"" + it.CodigoFilial + "\""));
                configCarga.Filial = string.Join(",", configCarga.TabelasFiliaisSel.Select(it => "\"" + it.Filial + "\""));
            }

            #region Codigos das filiais

            // Codes of the selected branches, used to fetch their parameter rows.
            codigoFiliaisSel = configCarga.TabelasFiliaisSel.Select(it => it.CodigoFilial).ToList();
            // Branches with no row in W_LJ_LX_ETL_PARAMETRO_FILIAL add nothing to the lists below.
            // With no matches at all, every list is an empty string.
            filiais = _Context.W_LJ_LX_ETL_PARAMETRO_FILIAL.Where(it => codigoFiliaisSel.Contains(it.CODIGO_FILIAL)).ToList();

            // Each list is quoted and comma-joined, ready for an "In" expression. Two rows with
            // EMPRESA 1 and 2 give "\"1\",\"2\"".
            string codEmpresas = string.Join(",", filiais.Select(it => "\"" + it.EMPRESA + "\""));
            string codRedeLojas = string.Join(",", filiais.Select(it => "\"" + it.REDE_LOJAS_FILIAL + "\""));
            string codFilial = string.Join(",", filiais.Select(it => "\"" + it.CODIGO_FILIAL + "\""));
            string cod_filial = string.Join(",", filiais.Select(it => "\"" + it.COD_FILIAL + "\""));
            string codFilialPDV = string.Join(",", filiais.Select(it => "\"" + it.FILIAL + "\""));
            string uf_fk = string.Join(",", filiais.Select(it => "\"" + it.UF + "\""));

            // Considerar a empresa do ETL_DICIONARIO como chave mais forte do que o código filial
            // bancos como W_ETL_CARGA_INICIAL e LORSANEX_XML_COMPRAS_DADOS_NFE único campo tem o código filial.
            Dictionary<string, string> filiaisColunas = new Dictionary<string, string>()
            {
                { "CodigoFilial", codFilial },
                { "CodFilial_Filiais", cod_filial },
                { "Filial", codFilialPDV },

                { "FilialFk", codFilialPDV},    //Adicionado para ETL_DIC_LX_PARA.
                { "CodFilialFk", cod_filial},   //Adicionado para ETL_DIC_LX_PARA.

                { "Uf_Fk", uf_fk },    //Adicionado para tratamento regional.
            };

            #endregion

            // Each selected table gets its own filter list. A list is added to filtrosStr only
            // after all conditions for that table are built.
            foreach (var filtroItem in configCarga.TabelasCargaSel)
            {
                // Reset for every table so conditions never carry over between tables.
                filters = new List<EntitySearch>();

                #region Filtro de tela

                // The "Exporting" search carries control values rather than row conditions:
                // multi-company off, first page of 100 rows, and CARGA true.
                filter = new EntitySearch("Exporting");

                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CTRL_MULTI_EMPRESA"));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, false));

                // PAGINACAO_SKIP 0 and PAGINACAO_TAKE 100 request the first 100 rows.
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "PAGINACAO_SKIP"));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, 0));

                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "PAGINACAO_TAKE"));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, 100));

                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CARGA"));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, true));

                #endregion

                //Data selecionada na tela (filtlocal).

                var dataFiltro = new DateTime(filtroItem.Data.Year, filtroItem.Data.Month, filtroItem.Data.Day);

                //Consulta no banco de dados as colunas válidas para filtrar e as colunas que são código filial.

                string queryFiltro = @"	SELECT	upper(COLUMN_NAME) FROM INFORMATION_SCHEMA.COLUMNS
                                                WHERE TABLE_NAME = {0} AND ( upper(COLUMN_NAME) = 'DATA_PARA_TRANSFERENCIA' 
                                                OR upper(COLUMN_NAME) = 'DATA_CADASTRAMENTO' )";

                // Finds which of DATA_PARA_TRANSFERENCIA and DATA_CADASTRAMENTO exist on the
                // table, with names upper-cased. The table name is passed as a store parameter. A
                // null Tabela becomes "", which matches no table and adds no date condition.
                List<string> filtro = _Context.ExecuteStoreQuery<string>(queryFiltro, filtroItem.Tabela ?? "").ToList();

                // The table filter starts empty for every table. The "&&" checks below depend on
                // this to avoid a leading joiner.
                filterTable = new EntitySearch();

                // Each matching column adds a ">=" condition on the date chosen on screen, with
                // its time part removed.
                foreach (var f in filtro)
                {
                    // DataCadastramento is used only for the PRODUTOS table. Other tables ignore
                    // that column even if they have it.
                    if ((filtroItem.Tabela == "PRODUTOS" && f == "DATA_CADASTRAMENTO"))
                    {
                        // Expressions form a flat token list. "&&" goes in only when something is
                        // already there, so the first condition never starts with a joiner.
                        if (filterTable.Expressions.Count() > 0)
                        {
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DataCadastramento"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dataFiltro));
                    }
                    else if (f == "DATA_PARA_TRANSFERENCIA")
                    {
                        // Adds the joiner before a DataParaTransferencia condition when earlier
                        // tokens exist.
                        if (filterTable.Expressions.Count() > 0)
                        {
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DataParaTransferencia"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dataFiltro));
                    }
                }

                //Nome da DLL da tabela, separado por '.' pegando os 3 primeiros itens do array + o '.dll'.

                string pathData = string.Join(".", filtroItem.DescEad.Split('.').Take(3)) + ".dll".ToUpper();

                //Caminho default do ETL.

                paths = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf('\\'));

                //Pasta onde os Assemblies ficam salvos

                path = $"{paths}\\Assemblies";

                //Verificando se a DLL está baixada na máquina.

                if (!Directory.Exists(path))
                {
                    // With no Assemblies folder, the current table gets only the control filter.
                    // The method then returns immediately, so tables later in TabelasCargaSel get
                    // no entry at all.
                    filters.Add(filter);

                    filtrosStr.Add(new LjEtlFilter() { IdEtltipo = filtroItem.IdEtlTipo, Filtro = SerializationManager<List<EntitySearch>>.ObjectToString(filters) });
                    // Returns the entries built so far plus this control-only entry.
                    return filtrosStr;
                }

                //Caminho completo do arquivo.

                pathDll = $"{path}\\{pathData}";

                // DescEad "A.B.C.D" gives file name "A.B.C.DLL", because only the ".dll" literal
                // is upper-cased. It is loaded from the Assemblies folder next to the executing
                // assembly, using backslash-separated paths. LoadFrom throws when the file is
                // missing.
                LoadedAssembly = Assembly.LoadFrom(pathDll);
                // The full DescEad string is the type name. If that type is not in the loaded
                // assembly, GetType returns null and CreateInstance throws.
                classType = LoadedAssembly.GetType(filtroItem.DescEad.ToString());

                // The instance is needed only to test for branch properties with ExistsProperty.
                // It needs a public parameterless constructor.
                obj = Activator.CreateInstance(classType);

                string filterProperty = string.Empty;
                string filterPropertyValue = string.Empty;

                #region Filtro Empresa/Rede/Filial

                // With CtrlEmpresa, the table filter adds "Empresa In <companies of the selected
                // branches>", but only if the entity type has an Empresa property.
                if (filtroItem.CtrlEmpresa == true)
                {
                    if (classType.ExistsProperty("Empresa"))
                    {
                        if (filterTable.Expressions.Count() > 0)
                        {
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Empresa"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codEmpresas));
                    }
                }

                //Removido do Fk, pois ao usar o fk o pdv passa a filtrar direto no banco sem trazer todos os itens aceitados do código do fk.
                if (filtroItem.CtrlRede == true)
                {
                    // With CtrlRede and a RedeLojas property, the condition is "(RedeLojas In list
                    // || RedeLojas is null)", so rows with no network also pass.
                    if (classType.ExistsProperty("RedeLojas"))
                    {
                        if (filterTable.Expressions.Count() > 0)
                        {
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RedeLojas"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codRedeLojas));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RedeLojas"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                        filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                    }
                    else
                    {
                        // Without RedeLojas, the same in-list-or-null group is added for every
                        // filiaisColunas key the entity has. An entity with both CodigoFilial and
                        // Filial gets two groups joined by "&&".
                        foreach (var fl in filiaisColunas)
                        {
                            if (obj.ExistsProperty(fl.Key))
                            {
                                filterProperty = fl.Key;
                                filterPropertyValue = fl.Value;

                                if (filterTable.Expressions.Count() > 0)
                                {
                                    filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                }

                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filterProperty));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterPropertyValue));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filterProperty));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                            }
                        }
                    }
                }

                // With CtrlFilial, an in-list-or-null group is added for each branch column the
                // entity exposes. When CtrlRede took the branch-column path above, the same groups
                // are added twice.
                if (filtroItem.CtrlFilial == true)
                {
                    foreach (var fl in filiaisColunas)
                    {
                        if (obj.ExistsProperty(fl.Key))
                        {
                            filterProperty = fl.Key;
                            filterPropertyValue = fl.Value;

                            if (filterTable.Expressions.Count() > 0)
                            {
                                filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            }

                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filterProperty));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterPropertyValue));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filterProperty));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                            filterTable.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        }
                    }
                }

                #endregion

                // The control filter always comes first and the table filter second. Code that
                // reads these serialized lists depends on this order.
                filters.Add(filter);
                filters.Add(filterTable);

                // IdEtltipo links the serialized string back to the selected table.
                filtrosStr.Add(new LjEtlFilter() { IdEtltipo = filtroItem.IdEtlTipo, Filtro = SerializationManager<List<EntitySearch>>.ObjectToString(filters) });
            }

            return filtrosStr;
        }

        /// <summary>
        /// Builds one serialized filter per selected table from the table's columns in the
        /// database, without loading any entity assembly. Column-specific conditions are chosen by
        /// table name, by Origem ("1" or "2") and by the CtrlFilial and CtrlRede flags. Like
        /// GerarFiltro, it rewrites configCarga's branch fields for Operacao 1 or 3 and depends on
        /// _Context having been set.
        /// </summary>
        private List<LjEtlFilter> MontaFiltro(ConfigCarga configCarga)
        {
            List<LjEtlFilter> filters = new List<LjEtlFilter>();
            List<EntitySearch> entityFilters = new List<EntitySearch>();

            EntitySearch entityFilter, entityFilterDataFilter;

            // Declared outside the loop. Once a type 187 entry sets it, the tables that follow in
            // the same call carry the same value in their control filter.
            bool ctrlMultiEmpresa = false;
            string dataFiltro;
            List<string> listaRedesFiliais;

            // For Operacao 1 or 3 the branch fields become quoted comma lists. These fields feed
            // the "In" values below, so a single unquoted code is used as it is for other
            // operations.
            if (configCarga.Operacao.Equals(1) || configCarga.Operacao.Equals(3))
            {
                configCarga.CodFilial = string.Join(",", configCarga.TabelasFiliaisSel.Select(it => "\"" + it.CodFilial + "\""));
                configCarga.CodigoFilial = string.Join(",", configCarga.TabelasFiliaisSel.Select(it => "\"" + it.CodigoFilial + "\""));
                configCarga.Filial = string.Join(",", configCarga.TabelasFiliaisSel.Select(it => "\"" + it.Filial + "\""));
            }

            // Branch names become query parameters. A null name is sent as "".
            object[] filiaisSel = configCarga.TabelasFiliaisSel.Select(it => (object)(it.Filial ?? "")).ToArray();

            foreach (var filtroItem in configCarga.TabelasCargaSel)
            {
                // Types 278 and 283 get their table name set here before the column lookup,
                // overwriting whatever Tabela held.
                switch (filtroItem.IdEtlTipo)
                {
                    case 278:
                        filtroItem.Tabela = "COMPRAS";
                        break;
                    case 283:
                        filtroItem.Tabela = "LOJA_ENTRADAS";
                        break;
                    case 187:
                        // Read from PARAMETROS through _Context. Any failure there gives false.
                        ctrlMultiEmpresa = GetCtrlMultiEmpresa();
                        break;
                }

                entityFilters = new List<EntitySearch>();
                // The control filter carries multi-company mode, first page of 100 rows, and CARGA
                // true.
                entityFilter = new EntitySearch("Exporting");

                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CTRL_MULTI_EMPRESA"));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ctrlMultiEmpresa));

                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "PAGINACAO_SKIP"));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, 0));

                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "PAGINACAO_TAKE"));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, 100));

                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CARGA"));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, true));

                dataFiltro = string.Empty;
                var dt = filtroItem.Data;

                // Only the date part of the screen date is kept. 2024-05-10 14:30 becomes
                // 2024-05-10 00:00.
                DateTime data = new DateTime(dt.Year, filtroItem.Data.Month, filtroItem.Data.Day);
                listaRedesFiliais = new List<string>();

                // Only for Origem "2", finds the product networks of the selected branches'
                // networks and keeps them as a quoted list in dataFiltro.
                if (configCarga.Origem == "2")
                {
                    // Builds one placeholder per branch. Three branches give "{0},{1},{2}", which
                    // ExecuteStoreQuery binds to filiaisSel as parameters.
                    string codigosFiliais = string.Join(",", filiaisSel.Select((it, i) => "{" + i + "}"));

                    string queryRedes = "SELECT DISTINCT LOJAS_REDE_PRODUTO.REDE_LOJAS_PRODUTO FROM FILIAIS " +
                                     "INNER JOIN LOJAS_REDE_PRODUTO " +
                                     "ON FILIAIS.REDE_LOJAS = LOJAS_REDE_PRODUTO.REDE_LOJAS " +
                                     "WHERE FILIAIS.FILIAL In (" + codigosFiliais + ")";

                    // Networks "R1" and "R2" become dataFiltro "\"R1\",\"R2\"". With no rows it is
                    // an empty string.
                    listaRedesFiliais = _Context.ExecuteStoreQuery<string>(queryRedes, filiaisSel).ToList();
                    dataFiltro = string.Join(",", listaRedesFiliais.Select(it => "\"" + it + "\""));
                }

                // Lists which branch, date, company, network and UF columns the table has,
                // upper-cased. The branch below for each column name depends on this list.
                string query = @"	SELECT	upper(COLUMN_NAME) FROM INFORMATION_SCHEMA.COLUMNS
                                                WHERE TABLE_NAME = {0} AND ( upper(COLUMN_NAME) = 'COD_FILIAL' OR upper(COLUMN_NAME) = 'CODIGO_FILIAL' 
                                                OR upper(COLUMN_NAME) = 'FILIAL' OR upper(COLUMN_NAME) = 'FILIAL_A_ENTREGAR' OR upper(COLUMN_NAME) = 'CODIGO_FILIAL_ORIGEM'
                                                OR upper(COLUMN_NAME) = 'DATA_PARA_TRANSFERENCIA' OR upper(COLUMN_NAME) = 'DATA_CADASTRAMENTO' 
                                                OR upper(COLUMN_NAME) = 'EMPRESA'
                                                OR upper(COLUMN_NAME) = 'REDE_LOJAS'
                                                OR upper(COLUMN_NAME) = 'UF'
                                                )";

                // A null Tabela is sent as "", which returns no columns. The table filter then
                // holds only the table-level conditions added after this loop.
                List<string> campos = _Context.ExecuteStoreQuery<string>(query, filtroItem.Tabela ?? "").ToList();

                // Starts empty for each table, so the first condition added needs no leading "&&".
                entityFilterDataFilter = new EntitySearch();

                foreach (var campo in campos)
                {
                    // filtro de data.
                    if ((filtroItem.Tabela == "PRODUTOS" && campo == "DATA_CADASTRAMENTO"))
                    {
                        //Adiciona campo Data_Cadastramento à expressão de filtro data.
                        if (entityFilterDataFilter.Expressions.Count() > 0)
                        {
                            // Joiner added only when earlier tokens exist.
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DataCadastramento"));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, data));
                    }
                    else if (filtroItem.Tabela != "PRODUTOS" && filtroItem.Tabela != "ENTRADAS" && campo == "DATA_PARA_TRANSFERENCIA")
                    {
                        //Adiciona campo Data_Para_Transferencia à expressão de filtro data.
                        if (entityFilterDataFilter.Expressions.Count() > 0)
                        {
                            // Tables PRODUTOS and ENTRADAS never get the transfer-date condition.
                            // All other tables that have the column do.
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DataParaTransferencia"));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, data));
                    }

                    //Filtro códigos 
                    if (filtroItem.Tabela == "ESTOQUE_PRODUTOS" && campo == "FILIAL")
                    {
                        // For stock with a FILIAL column, CtrlRede adds the network
                        // in-list-or-null group.
                        if (filtroItem.CtrlRede == true)
                        {
                            if (string.IsNullOrEmpty(dataFiltro))
                            {
                                // With no networks found, or for Origem "1", the list becomes a
                                // single empty quoted value. This also makes dataFiltro non-empty
                                // for the REDE_LOJAS check further down in the same table.
                                dataFiltro = "\"\"";
                            }

                            if (entityFilterDataFilter.Expressions.Count() > 0)
                            {
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            }

                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RedeLojas"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dataFiltro));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RedeLojas"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        }
                    }

                    //Controle Chave Estrangeira Filial  
                    if (filtroItem.Tabela != "FILIAIS" && filtroItem.Tabela != "CTB_EXCECAO_IMPOSTO")
                    {
                        // COD_FILIAL and CODIGO_FILIAL columns both trigger a branch-code group
                        // when CtrlFilial is set. Tables FILIAIS and CTB_EXCECAO_IMPOSTO are
                        // excluded.
                        if (campo == "COD_FILIAL" || campo == "CODIGO_FILIAL")
                        {
                            if (filtroItem.CtrlFilial == true)
                            {
                                if (entityFilterDataFilter.Expressions.Count() > 0)
                                {
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                }

                                // LJ_LIMITE_PARCELAMENTO filters on CodFilial_Filiais with
                                // configCarga.CodFilial. All other tables filter on CodigoFilial
                                // with configCarga.CodigoFilial.
                                if (filtroItem.Tabela == "LJ_LIMITE_PARCELAMENTO")
                                {
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodFilial_Filiais"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, configCarga.CodFilial));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodFilial_Filiais"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                                }
                                else
                                {
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoFilial"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, configCarga.CodigoFilial));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoFilial"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                                }
                            }
                        }
                    }

                    // For a FILIAL column, CtrlFilial adds "Filial in list or null". Tables
                    // FILIAIS and LOJA_CONSERTO are excluded.
                    if (filtroItem.Tabela != "FILIAIS" && filtroItem.Tabela != "LOJA_CONSERTO")
                    {
                        if (campo == "FILIAL")
                        {
                            if (filtroItem.CtrlFilial == true)
                            {
                                if (entityFilterDataFilter.Expressions.Count() > 0)
                                {
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                }

                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, configCarga.Filial));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                            }
                        }
                    }

                    // FILIAL_A_ENTREGAR matches the branch code, not the branch name. No "is null"
                    // alternative is added.
                    if (campo == "FILIAL_A_ENTREGAR")
                    {
                        if (filtroItem.CtrlFilial == true)
                        {
                            if (entityFilterDataFilter.Expressions.Count() > 0)
                            {
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            }

                            // Uses configCarga.CodigoFilial, which is the quoted list when
                            // Operacao is 1 or 3.
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoFilial"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, configCarga.CodigoFilial));
                        }
                    }
                    // For Origem "1", a table with CODIGO_FILIAL_ORIGEM is limited to the selected
                    // branch codes even when CtrlFilial is off.
                    if (campo == "CODIGO_FILIAL_ORIGEM" && configCarga.Origem == "1")
                    {
                        if (entityFilterDataFilter.Expressions.Count() > 0)
                        {
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoFilialOrigem"));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, configCarga.CodigoFilial));
                    }

                    // Controle Chave Estrangeira Rede (LOJA_FILIAL, PARAMETROS_LOJA e PARAMETROS_LOJA_TERMINAL)
                    if (campo == "REDE_LOJAS" && !string.IsNullOrEmpty(dataFiltro))
                    {
                        // A network group is added only when dataFiltro is non-empty and CtrlRede
                        // is set. For Origem "1" dataFiltro is empty unless the stock branch above
                        // filled it.
                        if (filtroItem.CtrlRede == true)
                        {
                            if (entityFilterDataFilter.Expressions.Count() > 0)
                            {
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            }

                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RedeLojas"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dataFiltro));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "||"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RedeLojas"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "is"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "null"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        }
                    }

                    // Controle Chave Estrangeira Filial + Uf (TABELA_ALIQUOTA_IMPOSTO_ITEM)
                    if (filtroItem.Tabela.Equals("TABELA_ALIQUOTA_IMPOSTO_ITEM") && campo.ToUpper().Equals("UF"))
                    {
                        // Tax rate items are limited to the UFs of the selected branches. These
                        // are found by joining each branch's CLIFOR to its registration record.
                        if (filtroItem.CtrlFilial == true)
                        {
                            var queryUf =
                                string.Format(@"SELECT	A.UF 
	                                            FROM	CADASTRO_CLI_FOR A WITH (NOLOCK)
			                                            INNER JOIN FILIAIS B WITH (NOLOCK) ON B.CLIFOR = A.CLIFOR
	                                            WHERE	B.FILIAL IN ({0})", string.Join(",", filiaisSel.Select((it, i) => "{" + i + "}")));

                            // The branch names are bound to the "{n}" placeholders built just
                            // above, so none are inserted as raw text.
                            List<string> listaUf = _Context.ExecuteStoreQuery<string>(queryUf, filiaisSel).ToList();

                            // When no UF is found the condition is left out, so all rows pass
                            // rather than none.
                            if (listaUf.Count > 0)
                            {
                                if (entityFilterDataFilter.Expressions.Count() > 0)
                                {
                                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                }

                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Uf_Fk"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, string.Join(",", listaUf.Select(it => "\"" + it + "\""))));
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                            }
                        }
                    }

                    // Controles para Parâmetros
                    if (filtroItem.Tabela.Equals("PARAMETROS") || filtroItem.Tabela.Equals("PARAMETROS_LOJA") || filtroItem.Tabela.Equals("PARAMETROS_LOJA_TERMINAL"))
                    {
                        // For Origem "2", parameter tables exclude the rows VERSAO_LOJA, CODIGO,
                        // CHAVE, LICENCA and LICENCAID through a "!=" chain joined by "&&".
                        if (configCarga.Origem == "2")
                        {
                            //Não truncando parâmetros que a lojinha tente subir para a central
                            if (entityFilterDataFilter.Expressions.Count() > 0)
                            {
                                entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            }

                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Parametro"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "!="));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "VERSAO_LOJA"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Parametro"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "!="));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "CODIGO"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Parametro"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "!="));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "CHAVE"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Parametro"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "!="));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "LICENCA"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Parametro"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "!="));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "LICENCAID"));
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        }
                    }
                }

                //Filtros de Data de Transferência
                if (filtroItem.IdEtlTipo == 318 || string.Equals(filtroItem.Tabela, "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", StringComparison.OrdinalIgnoreCase))
                {
                    // A transfer-date condition is forced for type 318 or the intermediaries
                    // table, whether or not the column lookup returned that column.
                    if (entityFilterDataFilter == null)
                        entityFilterDataFilter = new EntitySearch();

                    // The joiner is added only after earlier tokens, as in the column loop.
                    if (entityFilterDataFilter.Expressions.Count > 0)
                    {
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                    }

                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DataParaTransferencia"));
                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                    entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, data));
                }

                // For Origem "2" and the XML purchase data table, CtrlFilial adds "FilialFk In"
                // the selected branch names. No null alternative is added.
                if (configCarga.Origem == "2" && string.Equals(filtroItem.Tabela, "LORSANEX_XML_COMPRAS_DADOS_NFE"))
                {
                    // Controle Chave Estrangeira Filial  
                    if (filtroItem.CtrlFilial == true)
                    {
                        if (entityFilterDataFilter.Expressions.Count() > 0)
                        {
                            entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        }

                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "FilialFk"));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        entityFilterDataFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, configCarga.Filial));                            
                    }
                }

                // The control filter is first and the table filter second, matching GerarFiltro's
                // layout.
                entityFilters.Add(entityFilter);
                entityFilters.Add(entityFilterDataFilter);

                // Serialized with SerializationManager and tagged with the table's IdEtlTipo.
                filters.Add(new LjEtlFilter() { IdEtltipo = filtroItem.IdEtlTipo, Filtro = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters) });

            }

            return filters;
        }
        #endregion

        /// <summary>
        /// Flattens an exception chain into text: the optional prefix, then each message down the
        /// InnerException chain, one per line. The two standard ADO.NET wrapper sentences are
        /// removed and trailing spaces trimmed. An outer exception made only of both wrapper
        /// sentences, with inner "Timeout expired.", gives the prefix, an empty line, then "Timeout
        /// expired." and a newline.
        /// </summary>
        public string GetExceptionMessages(Exception source, string message = null)
        {
            StringBuilder strMessages = new StringBuilder();

            if (message != null)
                strMessages.Append(message);

            // Assigned null first so the lambda below can call itself through the variable.
            Action<Exception> concat = null;

            // Recursion stops at the first null, so a single exception produces one line.
            concat = e =>
            {
                if (e != null)
                {
                    // Removing the wrapper sentences can leave an empty message. An empty line is
                    // still written for it.
                    strMessages.Append(
                        e.Message
                            .Replace("An error occurred while executing the command definition.", "")
                            .Replace("See the inner exception for details.", "")
                            .TrimEnd());

                    strMessages.Append(Environment.NewLine);

                    // Walks down InnerException, so the deepest cause is written last.
                    concat(e.InnerException);
                }
            };

            // A null source writes nothing and returns only the prefix, or an empty string.
            concat(source);

            return strMessages.ToString();
        }

        /// <summary>
        /// Returns the price table code for the configured branch. The branch-level
        /// CODIGO_TAB_PRECO parameter is preferred, then the central one, then the fixed text
        /// "TABELA_PRECO_NAO_ENCONTRADA". Only SomenteConsulta is taken from the request, and
        /// nothing here reads it.
        /// </summary>
        [HttpPost]
        public string GetTabelaPrecosLoja(ConfigCarga configCarga)
        {
            ConfigWebApi ConfigWebApi = new ConfigWebApi();
            ConfigResult ConfigResult = ConfigWebApi.GetOrigem();

            SolsaDex.WebApp.Base.Model.Config config = ConfigResult.Config.FirstOrDefault();

            string tabelaPreco = string.Empty;

            //pegando a tablea de preço vinculado a loja.
            config.SomenteConsulta = configCarga.SomenteConsulta;

            string cnnEtl = config.Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First();

            // The action opens its own context because the lookups below read PARAMETROS_LOJA and
            // PARAMETROS.
            _Context = new ETL(cnnEtl) { CommandTimeout = 6000 };

            // Branch-level value for this configured CodigoFilial. FirstOrDefault gives null when
            // the branch has no such parameter.
            var param = _Context.PARAMETROS_LOJA.Where(it => it.PARAMETRO == "CODIGO_TAB_PRECO" && it.CODIGO_FILIAL == config.CodigoFilial).OrderBy(it => it.PARAMETRO).Select(it => new { Parametro = it.PARAMETRO, ValorAtual = it.VALOR_ATUAL }).FirstOrDefault();
            // Central fallback for the same parameter name, whatever the branch.
            var paramCentral = _Context.PARAMETROS.Where(it => it.PARAMETRO == "CODIGO_TAB_PRECO").OrderBy(it => it.PARAMETRO).Select(it => new { Parametro = it.PARAMETRO, ValorAtual = it.VALOR_ATUAL }).FirstOrDefault();

            // The branch value wins whenever a row was found, even if its VALOR_ATUAL is empty.
            if (!param.IsNullOrEmpty())
            {
                tabelaPreco = param.ValorAtual;
            }
            else if (!paramCentral.IsNullOrEmpty())
            {
                tabelaPreco = paramCentral.ValorAtual;
            }
            else
            {
                // Fixed text returned when neither table has the parameter, so callers compare
                // against this string instead of checking for null.
                tabelaPreco = "TABELA_PRECO_NAO_ENCONTRADA";
            }

            return tabelaPreco;
        }

        /// <summary>
        /// Reports whether the central CTRL_MULTI_EMPRESA parameter is ".T.". It reads _Context
        /// without creating it, so an action must have set the context first. Any exception gives
        /// false.
        /// </summary>
        public bool GetCtrlMultiEmpresa()
        {
            var resultado = false;

            try
            {
                var paramCentral = _Context.PARAMETROS.Where(it => it.PARAMETRO == "CTRL_MULTI_EMPRESA").OrderBy(it => it.PARAMETRO).Select(it => new { Parametro = it.PARAMETRO, ValorAtual = it.VALOR_ATUAL }).FirstOrDefault();

                // The value is trimmed before comparing, so " .T. " counts as true. Any other
                // text, such as ".F." or "T", gives false.
                if (!paramCentral.IsNullOrEmpty() && paramCentral.ValorAtual.ToString().Trim().TrimEnd() == ".T.")
                    resultado = true;
            }
            catch
            {
                // Any exception, including a null VALOR_ATUAL or an unset context, is treated as
                // multi-company off.
                resultado = false;
            }

            return resultado;
        }
        #endregion
    }
}
