/*
 * Exposes HTTP endpoints under api/Integracao that hand request bodies or query values to rules
 * objects for emitters, users, notes, CF-e, services, parameters, solutions, SEFAZ status messages
 * and certificate vouchers. Almost every action wraps its work in Execute. Unless the
 * TestEnvironment setting is "true", Execute first turns an AzureToken header into an
 * AuthorizationToken header, then validates the route. It then runs the delegate and returns the
 * result as a 200 response. Each rules object is built lazily from the single logger made in the
 * constructor, so a request only builds the rules it touches. The report endpoint uses Basic
 * authentication instead, and Recuperar checks authorization by itself because it returns a plain
 * string.
 */
namespace Beltaro.MID6600.BO.WebAPI.Controllers
{
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.BO.Classes.Integracao;
    using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
    using Beltaro.MID6601.BO.Classes.Integracao.Nota;
    using Beltaro.MID6601.BO.Classes.Integracao.Parametro;
    using Beltaro.MID6601.BO.Classes.Integracao.Servico;
    using Beltaro.MID6601.BO.Classes.Integracao.Solucao;
    using Beltaro.MID6601.BO.Classes.Integracao.Usuario;
    using Beltaro.MID6600.BO.WebAPI.Filters;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Web;
    using System.Web.Http;
    using AttributeRouting.Web.Mvc;
    using CertificadoVoucher = Beltaro.MID6601.BO.Classes.Integracao.CertificadoVoucher.CertificadoVoucher;

    /// <summary>
    /// Controlador Web API para o Componente de integração do MID-WEB.
    /// </summary>
    [AttributeRouting.RoutePrefix("api/Integracao")]
    [IntegracaoExceptionFilter]
    [ResponseTracker]
    public sealed class IntegracaoWebApiController : ApiController, ILogContainer
    {
        /// <summary>
        /// Header name that HandleAzureToken rewrites before ValidateAuthorization.Validate
        /// receives the request, so validation sees the re-encrypted token rather than whatever the
        /// client sent under this name.
        /// </summary>
        private const string MIDeAuthorizationToken = "AuthorizationToken";

        /// <summary>
        /// Logger atual da Web API.
        /// </summary>
        private ILogger _logger;
        /// <summary>
        /// Each Lazy wraps one rules object whose factory reads _logger when Value is first
        /// touched; a controller instance therefore creates at most one of each, and only for the
        /// actions it actually serves.
        /// </summary>
        private Lazy<IntegracaoEmissorRules> _emissorRules;
        private Lazy<IntegracaoEmissorMIDRules> _emissorMIDRules;
        private Lazy<IntegracaoEmissorV2Rules> _emissorRulesV2;
        private Lazy<IntegracaoEmissorAtualizaV2Rules> _emissorAtualizaRulesV2;
        private Lazy<IntegracaoServicoRules> _servicoRules;
        private Lazy<IntegracaoNotaRules> _notaRules;
        private Lazy<Beltaro.MID6601.BO.Classes.V2.IntegracaoNotaRules> _notaRulesV2;
        private Lazy<IntegracaoParametroRules> _parametroRules;
        private Lazy<IntegracaoUsuarioRules> _usuarioRules;
        private Lazy<IntegracaoSolucaoRules> _solucaoRules;
        private Lazy<IntegraMensagemStatusSefazRules> _msgSefazRules;
        private Lazy<IntegracaoNotasMideEvoRules> _mideEvoNotaRules;
        private Lazy<IntegracaoCFeRules> _CFeRules;
        private Lazy<IntegracaoCertificaoVoucherRulesV1> _CertificaoVoucherRulesV1;

        /// <summary>
        /// Inicializa uma nova instância da classe IntegracaoWebApiController.
        /// </summary>
        public IntegracaoWebApiController()
        {
            // The logger is built before any request is attached; this works because its ContextId
            // delegate reads Request only when a log entry is written, not here.
            _logger = InitializeLogger();
            // Lazy with only a factory uses the ExecutionAndPublication mode, so even concurrent
            // reads of Value run the factory once.
            _emissorRules = new Lazy<IntegracaoEmissorRules>(() => new IntegracaoEmissorRules(_logger));
            _emissorMIDRules = new Lazy<IntegracaoEmissorMIDRules>(() => new IntegracaoEmissorMIDRules(_logger));
            _emissorRulesV2 = new Lazy<IntegracaoEmissorV2Rules>(() => new IntegracaoEmissorV2Rules(_logger));
            _emissorAtualizaRulesV2 = new Lazy<IntegracaoEmissorAtualizaV2Rules>(() => new IntegracaoEmissorAtualizaV2Rules(_logger));
            _servicoRules = new Lazy<IntegracaoServicoRules>(() => new IntegracaoServicoRules(_logger));
            _notaRules = new Lazy<IntegracaoNotaRules>(() => new IntegracaoNotaRules(_logger));
            _parametroRules = new Lazy<IntegracaoParametroRules>(() => new IntegracaoParametroRules(_logger));
            _usuarioRules = new Lazy<IntegracaoUsuarioRules>(() => new IntegracaoUsuarioRules(_logger));
            _solucaoRules = new Lazy<IntegracaoSolucaoRules>(() => new IntegracaoSolucaoRules(_logger));
            _notaRulesV2 = new Lazy<Beltaro.MID6601.BO.Classes.V2.IntegracaoNotaRules>(() => new Beltaro.MID6601.BO.Classes.V2.IntegracaoNotaRules(_logger));
            _msgSefazRules = new Lazy<IntegraMensagemStatusSefazRules>(() => new IntegraMensagemStatusSefazRules(_logger));
            _mideEvoNotaRules = new Lazy<IntegracaoNotasMideEvoRules>(() => new IntegracaoNotasMideEvoRules(_logger));
            _CFeRules = new Lazy<IntegracaoCFeRules>(() => new IntegracaoCFeRules(_logger));
            _CertificaoVoucherRulesV1 = new Lazy<IntegracaoCertificaoVoucherRulesV1>(() => new IntegracaoCertificaoVoucherRulesV1(_logger));
        }

        /// <summary>
        /// Libera os recursos das regras já criadas.
        /// </summary>
        /// <param name="disposing">Indica se os recursos gerenciados devem ser liberados.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed rules are released only on an explicit dispose, never from a finalizer path.
            if (disposing)
            {
                // Checking IsValueCreated keeps Value from constructing a rules object just so it
                // can be disposed; only the note, parameter and user rules are released in this
                // method.
                if (_notaRules != null && _notaRules.IsValueCreated)
                {
                    _notaRules.Value.Dispose();
                }

                if (_parametroRules != null && _parametroRules.IsValueCreated)
                {
                    _parametroRules.Value.Dispose();
                }

                if (_usuarioRules != null && _usuarioRules.IsValueCreated)
                {
                    _usuarioRules.Value.Dispose();
                }
            }

            // The base ApiController cleanup runs after the rules are released.
            base.Dispose(disposing);
        }

        #region HTTP POST requests
        /// <summary>
        /// Uses the dedicated V2 update rules, which are a separate object from the V2 rules behind
        /// v2/GerarEmissor.
        /// </summary>
        [HttpPost]
        [Route("v2/AtualizaEmissor")]
        public HttpResponseMessage AtualizaEmissorv2(DadosEmissor emissor)
        {
            return Execute(() =>
            {
                IntegracaoResponse response = _emissorAtualizaRulesV2.Value.HandleEmissor(emissor);
                return response;
            });
        }

        /// <summary>
        /// The cnpj comes from the query string because this is a GET with a simple parameter.
        /// </summary>
        [HttpGet]
        [Route("emissor/existsEmissor")]
        public HttpResponseMessage ExistsEmissor(String cnpj)
        {
            return Execute(() => {
                IntegracaoResponse response = _emissorRules.Value.ExistsEmissor(cnpj);
                return response;
            });
        }

        /// <summary>
        /// First-version create or update path; the same _emissorRules instance also serves the
        /// homologation, query, inactivation and report endpoints.
        /// </summary>
        [HttpPost]
        [Route("GerarEmissor")]
        public HttpResponseMessage GerarEmissor(DadosEmissor emissor)
        {
            return Execute(() =>
            {
                IntegracaoResponse response = _emissorRules.Value.HandleEmissor(emissor);
                return response;
            });
        }

        /// <summary>
        /// Includes or updates a given IntegracaoEmissor at MideEnv HOMOLOGACAO
        /// </summary>
        /// <param name="emissor">emissor to be added/updated.</param>
        [Route("emissor/hml/gerar")]
        [HttpPost]
        public HttpResponseMessage GerarEmissorHomologacao(DadosEmissor emissor)
        {
            return Execute(() =>
            {
                // Same handler as GerarEmissor, with the MideEnv.Homologacao argument selecting
                // the homologation environment.
                IntegracaoResponse response = _emissorRules.Value.HandleEmissor(emissor, MideEnv.Homologacao);
                return response;
            });
        }

        /// <summary>
        /// Includes or updates a given IntegracaoEmissor.
        /// </summary>
        /// <param name="emissor">emissor to be added/updated.</param>
        [Route("v2/GerarEmissor")]
        [HttpPost]
        public HttpResponseMessage GerarEmissorv2(DadosEmissor emissor)
        {
            return Execute(() =>
            {
                var response = _emissorRulesV2.Value.HandleEmissor(emissor);
                return response;
            });
        }

        /// <summary>
        /// Recupera dados da tabela EMISSOR.
        /// </summary>
        /// <returns>JSON com dados do emissor.</returns>
        [HttpPost]
        [Route("GetEmissoresEvo")]
        public HttpResponseMessage GetEmissoresEvo(EmissorQuery query)
        {
            return Execute(() =>
            {
                // The EmissorQuery filter arrives in the POST body and goes through unchanged.
                var response = _emissorRules.Value.RetrieveGetEmissoresEvo(query);
                return response;
            });
        }

        /// <summary>
        /// Change an active Emissor to Inactive
        /// </summary>
        /// <param name="request">Inactivation request.</param>
        [HttpPost]
        [Route("emissores/inativar")]
        public HttpResponseMessage InativarEmissor(InactivateEmissorRequest request)
        {
            return Execute(() =>
            {
                // Whatever the rules return is serialized as the 200 body; failures surface only
                // as exceptions thrown out of the delegate.
                var response = _emissorRules.Value.InactivateEmissor(request);
                return response;
            });
        }

        /// <summary>
        /// Changes the period of storage of a given collection of emitters that have a given product.
        /// </summary>
        /// <param name="request">Storage period change request.</param>
        [HttpPost]
        [Route("emissores/produto/mudarPeriodoGuarda")]
        public HttpResponseMessage MudarPeriodoGuardaEmissor(ChangeGuardaEmissorRequest request)
        {
            return Execute(() =>
            {
                // The request carries both the emitter collection and the product criterion; the
                // controller adds nothing.
                var response = _emissorRules.Value.ChangeGuardaEmissor(request);
                return response;
            });
        }

        /// <summary>
        /// Grava o texto recebido em um arquivo na pasta de importação.
        /// </summary>
        /// <returns>Vazio em caso de sucesso ou uma mensagem de erro.</returns>
        [HttpPost]
        [Route("Recuperar")]
        public string Recuperar(DadosSQL SQL)
        {
            // This action does not go through Execute, so it repeats the same gate: the comparison
            // ignores case, so "TRUE" also skips the checks, while a missing setting (null) keeps
            // them on.
            var testEnv = ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnv, "true", StringComparison.CurrentCultureIgnoreCase)) {
                // The token conversion must come before validation so Validate sees the rewritten
                // AuthorizationToken header.
                HandleAzureToken();
                // Authorizes against this action's own route template, the same default Execute
                // uses.
                ValidateAuthorization.Validate(ControllerContext.RouteData.Route.RouteTemplate, Request);
            }

            StreamWriter sw = null;

            try
            {
                // A fresh GUID per call gives each request its own file name, so concurrent calls
                // never write to the same file.
                string nome = Guid.NewGuid().ToString();
                // append is false and the text is encoded as Windows-1252, so characters outside
                // that code page do not survive.
                sw = new StreamWriter(@"C:\Temp\testeImportacao\" + nome + ".tmp", false, System.Text.Encoding.GetEncoding("Windows-1252"));
                sw.Write(SQL.SQL);
                sw.Flush();
                sw.Close();
                sw.Dispose();
                // The content is written under a .tmp name and only renamed to .txt after the
                // writer is closed, so a .txt file appears only once its content is complete.
                FileInfo fi = new FileInfo(@"C:\Temp\testeImportacao\" + nome + ".tmp");
                fi.MoveTo(@"C:\Temp\testeImportacao\" + nome + ".txt");

                // An empty string is the success signal the caller gets, not a JSON body.
                return "";
            }
            catch (Exception)
            {
                // Any failure, including a missing body that makes SQL null, a missing folder or a
                // failed rename, yields this fixed message and the exception detail is dropped.
                return "Erro ao gravar o arquivo de importação.";
            }
            finally
            {
                // On success the writer is already closed, so Flush here throws and the empty
                // catch absorbs it; after an early failure this is what closes the file handle.
                if (sw != null)
                {
                    try
                    {
                        sw.Flush();
                        sw.Close();
                        sw.Dispose();
                    }
                    catch { }
                }
            }
        }


        /// <summary>
        /// Recupera dados da tabela EMISSOR.
        /// </summary>
        /// <returns>JSON com dados do emissor.</returns>
        [HttpPost]
        [Route("Emissores")]
        public HttpResponseMessage RecuperarDadosEmissores(EmissorQuery query)
        {
            return Execute(() =>
            {
                // Same query type as GetEmissoresEvo but a different retrieval method on the
                // rules.
                var response = _emissorRules.Value.RetrieveEmissoresData(query);
                return response;
            });
        }

        [HttpPost]
        [Route("GerarUsuario")]
        public HttpResponseMessage GerarUsuario(UsuarioData data)
        {
            return Execute(() =>
            {
                // The data is handled first and Complete is called afterwards on the same lazily
                // created rules instance; the empty IntegracaoResponse stands for success.
                _usuarioRules.Value.HandleDadosUsuario(data);
                _usuarioRules.Value.Complete();
                var response = new IntegracaoResponse();
                return response;
            });
        }

        /// <summary>
        /// Recupera dados da tabela Usuario.
        /// </summary>
        /// <returns>JSON com dados dos usuários.</returns>
        [Route("Usuarios")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosUsuarios([FromUri] UsuarioQuery query)
        {
            return Execute(() =>
            {
                // UsuarioQuery is bound from the query string because of FromUri.
                var response = _usuarioRules.Value.RetrieveUsuariosData(query);
                return response;
            });
        }

        /// <summary>
        /// Returns the active users of a given CNPJ.
        /// </summary>
        /// <param name="cnpj">Emitter CNPJ</param>
        [HttpGet]
        [Route("usuarios/automacao")]
        public HttpResponseMessage RetrieveAutomacaoUsersData(string cnpj)
        {
            // Authorization is checked against the "api/integracao/usuarios" route rather than
            // this action's template, so whoever may call Usuarios may call this too.
            return Execute(() =>
            {
                var response = _usuarioRules.Value.RetrieveAutomacaoUsersData(cnpj);
                return response;
            }, "api/integracao/usuarios");
        }

        [HttpPost]
        [Route("usuario/automacao/password")]
        public HttpResponseMessage SetStandardAutomacaoPassword(AutomacaoPasswordRequest request)
        {
            // Checked against the GerarUsuario route's permission; the rules method returns
            // nothing, so success is an empty IntegracaoResponse.
            return Execute(() => {
                _usuarioRules.Value.SetStandardAutomacaoPassword(request);
                var response = new IntegracaoResponse();
                return response;
            }, "api/integracao/gerarusuario");
        }

        /// <summary>
        /// Gera uma Integracao de NOTA
        /// </summary>
        /// <param name="data">Dados da Nota</param>
        /// <returns>Resposta da integração</returns>
        [Route("nota/v2")]
        [HttpPost]
        public HttpResponseMessage GerarNotaV2(DadosNota data)
        {
            return Execute(() =>
            {
                // Uses the V2 note rules, a different class from the first-version note rules that
                // Dispose releases.
                var response = _notaRulesV2.Value.HandleNota(data);
                return response;
            });
        }

        /// <summary>
        /// Sets as delivered a list of given notas to the middleware table controller, indicating that the operation was successful.
        /// </summary>
        /// <param name="notasId">List of notaId</param>
        /// <returns>Ok or BadRequest</returns>
        [Route("notas/v2/nfctracking/entregues")]
        [HttpPut]
        public HttpResponseMessage IndicarEntregaMiddlewareNfcTracking(IEnumerable<long> notasId)
        {
            return Execute(() =>
            {
                // The id list from the body goes through as is, including null when no body is
                // sent.
                return _notaRulesV2.Value.SetAsDeliveredToMiddlewareNfcTracking(notasId);
            });
        }

        /// <summary>
        /// Sets as delivered a list of given notas to the middleware table controller, indicating that the operation was successful.
        /// </summary>
        /// <param name="notasId">List of notaId</param>
        /// <returns>Ok or BadRequest</returns>
        [HttpPut]
        [Route("notas/v2/entregues")]
        public HttpResponseMessage IndicarEntregaMiddlewareV2(IEnumerable<long> notasId)
        {
            return Execute(() =>
            {
                // Same marking as the NFC tracking endpoint but through
                // SetAsDeliveredToMiddleware.
                return _notaRulesV2.Value.SetAsDeliveredToMiddleware(notasId);
            });
        }

        /// <summary>
        /// Recupears notas fiscais non-delivered by HQ to the middleware tables.
        /// </summary>
        /// <returns>List of NotaFiscal.</returns>
        [Route("notas/v2/pendentes")]
        [HttpPost]
        public HttpResponseMessage RecuperarNotasNaoEntreguesV2(NotaQuery query)
        {
            return Execute(() =>
            {
                // The empty second argument picks the default retrieval, while the NFC tracking
                // endpoint passes a schema-qualified name in this position.
                return _notaRulesV2.Value.RetrieveNotasData(query, "");
            });
        }

        /// <summary>
        /// Recupears notas fiscais non-delivered by HQ to the middleware tables.
        /// </summary>
        /// <returns>List of NotaFiscal.</returns>
        [Route("notas/v2/nfctracking/pendentes")]
        [HttpPost]
        public HttpResponseMessage RecuperarNotasNaoEntreguesV2NfcTracking(NotaQuery query)
        {
            return Execute(() =>
            {
                // Same query flow as notas/v2/pendentes, differing only in the name handed to
                // RetrieveNotasData.
                return _notaRulesV2.Value.RetrieveNotasData(query, "LX_MID.MID_CONSULTA_DADOS_NOTA_NFC_TRACKING");
            });
        }

        /// <summary>
        /// Gera uma Integracao de CUPOM FISCAL
        /// </summary>
        /// <param name="data">Dados da Nota</param>
        /// <returns>Resposta da integração</returns>
        [Route("CFe")]
        [HttpPost]
        public HttpResponseMessage GerarCFe(DadosCFe data)
        {
            return Execute(() =>
            {
                // CF-e data goes to its own rules object, separate from the note rules.
                var response = _CFeRules.Value.HandleNota(data);
                return response;
            });
        }

        /// <summary>
        /// Sets as delivered a list of given notas to the middleware table controller, indicating that the operation was successful.
        /// </summary>
        /// <param name="notasId">List of notaId</param>
        /// <returns>Ok or BadRequest</returns>
        [HttpPut]
        [Route("CFe/entregues")]
        public HttpResponseMessage IndicarEntregaMiddlewareCFe(IEnumerable<long> notasId)
        {
            return Execute(() =>
            {
                // The CF-e rules take int ids, so each long is narrowed with checked. An id such
                // as 3000000000 throws OverflowException instead of wrapping to a negative number.
                // Because Select is lazy, that happens when the rules enumerate the sequence. A
                // null list stays null.
                return _CFeRules.Value.SetAsDeliveredToMiddleware(notasId == null ? null : notasId.Select(x => checked((int)x)));
            });
        }

        /// <summary>
        /// Recupears notas fiscais non-delivered by HQ to the middleware tables.
        /// </summary>
        /// <returns>List of NotaFiscal.</returns>
        [Route("CFe/pendentes")]
        [HttpPost]
        public HttpResponseMessage RecuperarCFeNaoEntregues(CFeQuery query)
        {
            return Execute(() =>
            {
                // CFeQuery arrives in the POST body and goes through unchanged.
                return _CFeRules.Value.RetrieveNotasData(query);
            });
        }

        [Route("GerarServico")]
        [HttpPost]
        public HttpResponseMessage GerarServico(DadosServico svc)
        {
            return Execute(() =>
            {
                // Services have a create or update path and a query path, both on one rules
                // instance.
                return _servicoRules.Value.HandleServicoData(svc);
            });
        }
        /// <summary>
        /// Recupera dados da tabela Serviço.
        /// </summary>
        /// <returns>JSON com dados da tabela Serviço.</returns>
        [Route("Servicos")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosServicos([FromUri] ServicoQuery query)
        {
            return Execute(() =>
            {
                // ServicoQuery is bound from the query string.
                return _servicoRules.Value.RetrieveServicosData(query);
            });
        }

        [HttpPost]
        [Route("GerarMidParam")]
        public HttpResponseMessage GerarMidParam(MidParam data)
        {
            return Execute(() =>
            {
                // MID_PARAM writes and PARAMETRO writes share _parametroRules, so both are
                // released by the same Dispose branch.
                return _parametroRules.Value.HandleMidParam(data);
            });
        }

        [HttpPost]
        [Route("GerarParametro")]
        public HttpResponseMessage GerarParametro(DadosParametro data)
        {
            return Execute(() =>
            {
                // PARAMETRO data takes a separate handler from MID_PARAM data on the same rules
                // object.
                return _parametroRules.Value.HandleDadosParametro(data);
            });
        }

        /// <summary>
        /// Recupera dados da tabela MID_PARAM.
        /// </summary>
        /// <returns>JSON com dados da MID_PARAM.</returns>
        [Route("MidParam")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosMidParam([FromUri] ParametroQuery query)
        {
            return Execute(() =>
            {
                // ParametroQuery is bound from the URI and is the same type used for the PARAMETRO
                // query.
                return _parametroRules.Value.RetrieveMidParamData(query);
            });
        }

        /// <summary>
        /// Recupera dados de PARAMETRO.
        /// </summary>
        /// <returns>JSON com dados de PARAMETRO.</returns>
        [Route("Parametros")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosParametros([FromUri] ParametroQuery query)
        {
            return Execute(() =>
            {
                // Same query type as MidParam, read from the PARAMETRO side.
                return _parametroRules.Value.RetrieveParametrosData(query);
            });
        }

        /// <summary>
        /// Recupera dados de PARAMETRO e MID_PARAM.
        /// </summary>
        /// <returns>JSON com dados de PARAMETRO.</returns>
        [Route("midevo/Parametros")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosParametrosUnificado()
        {
            return Execute(() =>
            {
                // Takes no filter; the rules combine PARAMETRO and MID_PARAM data into one result.
                return _parametroRules.Value.RetrieveUnifiedParametrosData();
            });
        }

        /// <summary>
        /// Inclui ou atualiza os dados de uma solução.
        /// </summary>
        [Route("GerarSolucao")]
        [HttpPost]
        public HttpResponseMessage GerarSolucao(DadosSolucao data)
        {
            return Execute(() =>
            {
                // Solution writes and reads share one lazily created rules object.
                return _solucaoRules.Value.HandleSolucaoData(data);
            });
        }

        /// <summary>
        /// Recupera dados da tabela Solução.
        /// </summary>
        /// <returns>JSON com dados da tabela Solução.</returns>
        [Route("Solucoes")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosSolucao([FromUri] SolucaoQuery query)
        {
            return Execute(() =>
            {
                // SolucaoQuery is bound from the query string.
                return _solucaoRules.Value.RetrieveSolucaoData(query);
            });
        }

        /// <summary>
        /// Recupera dados da tabela STATUS_RETORNO_SEFAZ.
        /// </summary>
        /// <returns>JSON com dados da tabela STATUS_RETORNO_SEFAZ.</returns>
        [Route("midevo/msgstatussefaz")]
        [HttpGet]
        public HttpResponseMessage RecuperarDadosMsgStatusSefaz()
        {
            return Execute(() =>
            {
                // No input; the whole status message data comes from the rules.
                return _msgSefazRules.Value.RetrieveMensagemStatusSefazData();
            });
        }

        /// <summary>
        /// Gera uma Integracao de NOTA
        /// </summary>
        /// <param name="data">Dados da Nota</param>
        /// <returns>Resposta da integração</returns>
        [Route("midevo/nota")]
        [HttpPost]
        public HttpResponseMessage GerarNotaMideevo(DadosNota data)
        {
            return Execute(() =>
            {
                // Uses the MideEvo note rules rather than the V2 note rules, though both take
                // DadosNota.
                var response = _mideEvoNotaRules.Value.HandleNota(data);

                return response;
            });
        }

        /// <summary>
        /// Dome deactivation flow.
        /// </summary>
        /// <param name="cnpj">The emitter cnpj to have it's DOME deactivated.</param>
        [Route("dome/off")]
        [HttpPost]
        public HttpResponseMessage DomeActivationOff([FromUri] string cnpj)
        {
            // Unlike the other actions, a new MidPfjRules is created on every call instead of
            // through a Lazy field, and it is not kept for Dispose.
            return Execute((() =>
            {
                // The cnpj comes from the URI and false asks for deactivation.
                MidPfjRules.DomeResponse response = new MidPfjRules().SetDomeIntegration(cnpj, false);

                // When errors are reported, the HttpResponseException makes Web API answer 400
                // with the serialized DomeResponse, skipping the 200 wrapping in Execute.
                if (response.HasErrors)
                {
                    var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = new StringContent(JsonConvert.SerializeObject(response))
                    };

                    throw new HttpResponseException(responseMessage);
                }

                // Without errors the same DomeResponse object becomes the 200 body.
                return response;
            }));
        }

        /// <summary>
        /// Dome activation flow.
        /// </summary>
        /// <param name="cnpj">The emitter cnpj to have it's DOME activated.</param>
        [Route("dome/on")]
        [HttpPost]
        public HttpResponseMessage DomeActivationOn([FromUri] string cnpj)
        {
            return Execute(() =>
            {
                // Same flow as dome/off, with true asking for activation.
                MidPfjRules.DomeResponse response = new MidPfjRules().SetDomeIntegration(cnpj, true);

                if (response.HasErrors)
                {
                    // The error body is the whole DomeResponse serialized by Json.NET, so the
                    // client receives the same shape on 400 as on 200.
                    var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = new StringContent(JsonConvert.SerializeObject(response))
                    };

                    throw new HttpResponseException(responseMessage);
                }

                return response;
            });
        }
        #endregion

        #region Internal
        /// <summary>
        /// Executes the AUTOMACAO v1 request for resolution.
        /// </summary>
        /// <param name="whenAuthorized">Action executed once the request is authorized.</param>
        /// <param name="urltoAuthenticate">Route used for authorization; defaults to the current route template.</param>
        /// <returns>Response with the action result.</returns>
        private HttpResponseMessage Execute(Func<object> whenAuthorized, string urltoAuthenticate = null)
        {
            // A null argument means the action's own route template is checked; passing another
            // route lets an action reuse that route's permission.
            if (urltoAuthenticate == null)
            {
                urltoAuthenticate = ControllerContext.RouteData.Route.RouteTemplate;
            }

            // The same TestEnvironment gate as Recuperar: only a case-insensitive "true" skips
            // token handling and validation.
            var testEnv = ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnv, "true", StringComparison.CurrentCultureIgnoreCase)) {
                // HandleAzureToken runs first so the header it writes is what Validate inspects;
                // an exception from either stops the request before the delegate runs.
                HandleAzureToken();
                ValidateAuthorization.Validate(urltoAuthenticate, Request);
            }

            // The delegate runs only after the checks above, so rules objects are not even created
            // for rejected requests.
            var response = whenAuthorized();

            // Whatever object the delegate returns, including null, is content-negotiated into a
            // 200 response.
            return Request.CreateResponse(HttpStatusCode.OK, response);
        }

        /// <summary>
        /// Executes a request protected by basic authentication.
        /// </summary>
        /// <param name="whenAuthenticated">Action executed once the credentials match.</param>
        /// <param name="user">Expected user.</param>
        /// <param name="pass">Expected password.</param>
        /// <returns>Action response or Forbidden.</returns>
        private HttpResponseMessage ExecuteBasicAuthentication(Func<HttpResponseMessage> whenAuthenticated, string user = "webuser", string pass = "<PASSWORD>")
        {
            // No Authorization header, a non-Basic scheme or mismatched credentials all end in the
            // same 403.
            if (Request.Headers.Authorization != null)
            {
                // The scheme name is compared ignoring case, so "basic" is accepted as well as
                // "Basic".
                bool isBasicAuth = String.Equals(Request.Headers.Authorization.Scheme, "Basic", StringComparison.InvariantCultureIgnoreCase);
                if (isBasicAuth)
                {
                    try
                    {
                        // The Base64 parameter is decoded as ISO-8859-1 into "user:password".
                        Encoding encoding = Encoding.GetEncoding("iso-8859-1");
                        string usernamePassword = encoding.GetString(Convert.FromBase64String(Request.Headers.Authorization.Parameter));
                        // Only the first colon splits the pair, so "abc:x:y" gives user "abc" and
                        // password "x:y". Without a colon IndexOf returns -1, Substring throws,
                        // and the catch leads to 403.
                        int seperatorIndex = usernamePassword.IndexOf(':');

                        var username = usernamePassword.Substring(0, seperatorIndex);
                        var password = usernamePassword.Substring(seperatorIndex + 1);

                        // Both parts must match exactly, with ordinal and case-sensitive string
                        // equality.
                        if (username == user && password == pass)
                        {
                            // The call sits inside the try, so an exception thrown by the
                            // authenticated action is also caught and turns into 403 rather than
                            // an error status.
                            return whenAuthenticated();
                        }
                    } catch (Exception e)
                    {
                        // The exception goes only to Debug output, not to _logger.
                        Debug.WriteLine(e.Message);
                    }
                }
            }

            return Request.CreateResponse(HttpStatusCode.Forbidden);
        }

        /// <summary>
        /// Handles the Azure Token in the header.
        /// </summary>
        private void HandleAzureToken()
        {
            // Without an AzureToken header nothing changes and any AuthorizationToken the client
            // sent stays in place.
            IEnumerable<string> headers = null;
            if (this.Request.Headers.TryGetValues("AzureToken", out headers))
            {
                // Only the first header value is used; an empty value leaves the request
                // untouched.
                string azureToken = headers.FirstOrDefault();

                if (!string.IsNullOrEmpty(azureToken))
                {
                    try
                    {
                        // The client address comes from the underlying ASP.NET HttpContext through
                        // the MS_HttpContext property, so this relies on hosting in IIS or
                        // ASP.NET.
                        string ipAddress = ((HttpContextWrapper)this.Request.Properties["MS_HttpContext"]).Request.ServerVariables["REMOTE_ADDR"];

                        // The same DES instance decrypts the incoming token to a cnpj and then
                        // encrypts the new "<cnpj>|<ip>" value, which ties the token to the
                        // calling address.
                        Cryptography crypt = Cryptography.DESWithDefaultKey();
                        string cnpj = crypt.Decrypt(azureToken);
                        string authorizationToken = string.Format("{0}|{1}", cnpj, ipAddress);

                        // Removing before adding leaves exactly one AuthorizationToken value,
                        // replacing any that the client supplied.
                        this.Request.Headers.Remove(MIDeAuthorizationToken);
                        this.Request.Headers.Add(MIDeAuthorizationToken, crypt.Encrypt(authorizationToken));
                    }
                    catch (Exception)
                    {
                        // Any failure here, such as a value that fails to decrypt or a missing
                        // MS_HttpContext property, becomes this single ERRAUT004 error; the
                        // original exception is discarded.
                        throw new InvalidOperationException("ERRAUT004 - AzureToken inválido");
                    }
                }
            }
        }

        /// <summary>
        /// Inicializa as configurações de log do serviço.
        /// </summary>
        /// <returns>Logger utilizado.</returns>
        private ILogger InitializeLogger()
        {
            // The log file sits in a log folder under the application base directory. Every other
            // setting is read from appSettings, and a missing key arrives as null. ContextId looks
            // up the RequestId request property when an entry is written, so each entry carries
            // the request id when one was set.
            var settings = new LogSettings
            {
                FilePath = string.Format("{0}\\log\\IntegracaoPDE.log", AppDomain.CurrentDomain.BaseDirectory),
                VerboseLevel = ConfigurationManager.AppSettings["LogVerboseLevel"],
                ErrorTargets = ConfigurationManager.AppSettings["LogErrorTarget"],
                AuditTargets = ConfigurationManager.AppSettings["LogAuditTarget"],
                DebugTargets = ConfigurationManager.AppSettings["LogDebugTarget"],
                LogFileMode = ConfigurationManager.AppSettings["LogFileMode"],
                ContextId = () => { object requestId; return this.Request.Properties.TryGetValue("RequestId", out requestId) ? requestId as string : null; },
            };

            // One logger per controller instance, which every rules object also receives.
            return new Logger(settings);
        }
        #endregion

        #region Get Requests
        /// <summary>
        /// Generate the Emissores report for x days ago until now.
        /// </summary>
        /// <param name="daysperiod">Number of days before today to include.</param>
        [Route("report/automacao/lastdays/{daysperiod}")]
        [HttpGet]
        public HttpResponseMessage GenerateEmissoresAutomacaoReport(int daysperiod)
        {
            // Protected only by Basic authentication with the method's default credentials; the
            // TestEnvironment setting and the token checks play no part here.
            return ExecuteBasicAuthentication(() =>
            {
                // The default range is today only, from midnight today up to midnight tomorrow.
                DateTime initialDate = DateTime.Now.Date;
                DateTime finalDate = initialDate.AddDays(1);

                // A positive value moves the start back, so 3 gives midnight three days ago to
                // midnight tomorrow, four calendar days; zero or a negative value keep the
                // today-only range.
                if (daysperiod > 0)
                {
                    initialDate = DateTime.Now.Date.AddDays(daysperiod * -1);
                    finalDate = DateTime.Now.Date.AddDays(1);
                }

                // The report object is returned with 200 through the same Request.CreateResponse
                // used by Execute.
                var response = _emissorRules.Value.GenerateAutomacaoReport(initialDate, finalDate);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            });
        }
        #endregion

        #region ILogContainer
        /// <summary>
        /// Gets o logger utilizado pelo controlador.
        /// </summary>
        ILogger ILogContainer.CurrentLogger
        {
            // Explicit implementation, so the logger is reachable only through an ILogContainer
            // reference and not as a public member of the controller.
            get { return _logger; }
        }
        #endregion





        /// <summary>
        /// Includes or updates a given IntegracaoEmissor.
        /// </summary>
        /// <param name="emissor">emissor to be added/updated.</param>
        [Route("SyncEmissorByMID")]
        [HttpPost]
        public HttpResponseMessage SyncEmissorByMID(DadosEmissor emissor)
        {
            // Source is set before authorization runs and overrides whatever the client sent, so
            // every emitter arriving here is handled with that source value.
            emissor.Source = 7;
            return Execute(() =>
            {
                // Uses the MID emitter rules rather than the first-version or V2 emitter rules.
                IntegracaoResponse response = _emissorMIDRules.Value.HandleEmissor(emissor);

                return response;
            });
        }

        [Route("v1/UpdateVoucher")]
        [HttpPost]
        public HttpResponseMessage UpdateVoucher(CertificadoVoucher data)
        {
            return Execute(() =>
            {
                // Voucher data goes straight to the V1 certificate voucher rules and their result
                // becomes the 200 body.
                return _CertificaoVoucherRulesV1.Value.HandleCertificadoVoucher(data);
            });
        }
    }
}
