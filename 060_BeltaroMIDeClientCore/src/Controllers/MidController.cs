/*
 * Exposes an HTTP API that callers use to query the client's status, version, activation code,
 * certificates, SAP integration and issued notes, and to submit sale data from the PDV. Almost
 * every action hands its input straight to a BLL.Produtos.MID instance and returns the result;
 * certificate validation goes through an NFCe instance wrapped in a Contexto. Both objects are
 * built per request in the constructor and bound to the caller's IP address, or to an empty
 * address when the request is local. The status, configuration and emitter BLLs share the injected
 * database context. A few actions combine them directly: reading the emitter's environment,
 * generating and storing an activation code, merging client error codes into the Sefaz status
 * list, and reloading the emitter after SAP configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using DanfeGenerator.Interfaces;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure.Security;
using Beltaro.MIDe.Client.Core.Interfaces;
using Beltaro.Tools;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using DadosPDV = Beltaro.MID6600.BO.DadosPdvDS.DadosPdv;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    /// <summary>
    /// The [controller] token places every action under the Mid path segment. ApiController makes
    /// complex parameters such as DadosConsulta bind from the request body.
    /// </summary>
    [ApiController]
    [Route("[controller]")]
    public class MidController : ControllerBase
    {
        /// <summary>
        /// Computed once per controller instance by passing the result of Seleciona_Numero_Thread
        /// through IntToHex.
        /// </summary>
        protected string sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly ClientCoreDBContext _db;
        private readonly IAdapter _defaultAdapter;
        private readonly EmissorPrincipalBLL _emissorPrincipalBLL;
        private readonly emitBLL _emitBLL;
        /// <summary>
        /// Holds the HttpRequestExtensions instance that resolves the caller's address and decides
        /// whether the request is local.
        /// </summary>
        private readonly HttpRequestExtensions _httpContext;
        private readonly string _ipAdress;
        private readonly ILogger<MidController> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        /// <summary>
        /// Built in the constructor with either the caller's address or an empty string; most
        /// actions delegate to it.
        /// </summary>
        private readonly BLL.Produtos.MID _mid;
        private readonly BLL.Produtos.NFCe _nfce;
        private readonly status_sefazBLL _status_sefazBLL;

        /// <summary>
        /// The name is LogSolicitacaoPDV, then a four-digit year, a two-digit month, a two-digit
        /// day, a two-digit hour, then .txt, fixed when the instance is created. PadLeft turns
        /// month 3 into 03. GetMid replaces this name for its own request.
        /// </summary>
        public string sNomeArquivoLog = "LogSolicitacaoPDV" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
        /// <summary>
        /// ASP.NET Core builds a new controller for each request, so the BLL objects and the
        /// resolved address belong to one request and share the injected db context.
        /// </summary>
        public MidController(ClientCoreDBContext db, IHttpContextAccessor httpContextAccessor, IAdapter defaultAdapter, ILogger<MidController> logger, IHttpClientEvo httpClientEvo)
        {
            _db = db;
            _logger = logger;
            _logger.InitializeContextId();
            // LoggerDelegate wraps the ILogger so that the product objects, which take an
            // ILoggerAdapter, write through the same logger as the controller.
            _loggerAdapter = new LoggerDelegate(_logger);
            _defaultAdapter = defaultAdapter;
            _status_sefazBLL = new status_sefazBLL(_db);
            _configuracoesBLL = new configuracoesBLL(_db);
            _emissorPrincipalBLL = new EmissorPrincipalBLL(_db);
            _emitBLL = new emitBLL(_db);

            _httpContext = new HttpRequestExtensions();
            // Reads the current request through the accessor, so construction needs an active
            // HttpContext. The address is captured once and reused for both product objects.
            _ipAdress = _httpContext.GetIPAdress(httpContextAccessor.HttpContext.Request);

            // Local callers give string.Empty to NFCe and MID in place of an address; remote
            // callers give the address returned by GetIPAdress.
            if (_httpContext.IsLocal(httpContextAccessor.HttpContext.Request))
            {
                _nfce = new BLL.Produtos.NFCe(_db, string.Empty, _loggerAdapter, httpClientEvo);
                _mid = new BLL.Produtos.MID(_db, string.Empty, _loggerAdapter);
            }
            else
            {
                _nfce = new BLL.Produtos.NFCe(_db, _ipAdress, _loggerAdapter, httpClientEvo);
                _mid = new BLL.Produtos.MID(_db, _ipAdress, _loggerAdapter);
            }
        }

        #region HttpGet

        /// <summary>
        ///     Método Consulta Status do MIDe Client
        /// </summary>
        [HttpGet]
        [Route("AcessoServidor")]
        public Retorno_Consulta_Status AcessoServidor()
        {
            // The caller sees these starting values (access flag 0, Ambiente_Homologacao false)
            // when a step below throws before overwriting them.
            Retorno_Consulta_Status retorno = new Retorno_Consulta_Status();
            retorno.Indica_Acesso_Servidor = 0;
            // Every exception is swallowed, so a partial result can come back. If the emitter
            // lookup or the JSON step fails, Indica_Acesso_Servidor already holds the emissor
            // value while Ambiente_Homologacao stays false.
            try
            {
                EmissorPrincipal emissor = _emissorPrincipalBLL.GetEmissorPrincipal();
                retorno.Indica_Acesso_Servidor = emissor.Indica_Acesso_Servidor;

                // The emitter row matching the principal emitter's CNPJ stores its settings as
                // JSON text in dadosEmissor, and that text is deserialized into DadosEmissor.
                var emit = _emitBLL.GetEmitByCNPJ(emissor.CNPJ);
                var emissorBLL = (DadosEmissor) JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor));
                // Only the value 1 maps to true; 0 or 2, for example, give false.
                retorno.Ambiente_Homologacao = emissorBLL.Ambiente_Homologacao == 1;
            }
            catch (Exception)
            {
            }

            return retorno;
        }

        /// <summary>
        ///     Retorna a versão do MIDe Client registrada no banco de dados
        /// </summary>
        [HttpGet]
        [Route("Consulta_Status")]
        public Retorno_Consulta_Status Consulta_Status()
        {
            // The version comes from VersionInfo.ClientInDatabaseVersion, and the other two
            // response fields keep their defaults, false and 0.
            string versao = VersionInfo.ClientInDatabaseVersion.ToString();
            return new Retorno_Consulta_Status { Versao_MIDe = versao };
        }

        /// <summary>
        ///     Passagem de URL Configurada como parametro, quando a aplicação da nfe apontar para outro servidor (não
        ///     configurado no proprio emissor). Poderá ser necessário caso um servidor o qual tenha mais de um MID-e-client seja
        ///     utilizado para essa rota.
        /// </summary>
        [HttpGet]
        [Route("GetMid")]
        public string GetMid(string urlcomunicacao, byte proxyUtiliza, string proxyServidor, int? proxyPorta, string proxyDominioUsuario, string proxyUsuario, string proxySenhaUsuario)
        {
            // A null or empty URL skips the connection test and falls through to the informational
            // message at the end.
            if (!string.IsNullOrEmpty(urlcomunicacao))
            {
                // Switches this instance's log file name to the LogTela prefix with the same date
                // and hour suffix.
                sNomeArquivoLog = "LogTela" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

                var dadosAutorizacao = new Dados_Autorizacao();
                var comunicacao = new Comunicacao(dadosAutorizacao, _db, _loggerAdapter);
                var dadosAutenticacao = new Dados_Autenticacao();

                // ProxyUtiliza is the negated result of the IsNullOrEmpty extension applied to the
                // byte argument. The other proxy settings are copied as given, and ConfiguraProxy
                // builds the WebClient proxy from them.
                dadosAutenticacao.ProxyUtiliza = !proxyUtiliza.IsNullOrEmpty();
                dadosAutenticacao.ProxyPorta = proxyPorta;
                dadosAutenticacao.ProxyDominioUsuario = proxyDominioUsuario;
                dadosAutenticacao.ProxySenhaUsuario = proxySenhaUsuario;
                dadosAutenticacao.ProxyServidor = proxyServidor;
                dadosAutenticacao.ProxyUsuario = proxyUsuario;

                try
                {
                    var webClient = new WebClient();
                    webClient.Proxy = comunicacao.ConfiguraProxy(dadosAutenticacao);
                    // The path is appended verbatim, so urlcomunicacao must end with a slash: a
                    // base ending in /mid/ gives /mid/api/MIDWebApi/GetMid, while a base without
                    // the slash runs the segments together. The response body is discarded, and
                    // only whether the request completes matters.
                    webClient.DownloadString(urlcomunicacao + "api/MIDWebApi/GetMid");

                    // An empty string means the server was reached; any non-empty return is an
                    // error message for the screen.
                    return "";
                }
                catch (WebException webex)
                {
                    // TrataErro turns the WebException into text. A text containing ERRAUT is
                    // treated like success: nothing is logged and an empty string comes back.
                    var erro = InfrastructureUtil.TrataErro(webex);
                    if (erro.Contains("ERRAUT"))
                    {
                        return "";
                    }

                    _logger.LogAsError(webex);
                    return "O MID-e Client não conseguiu se conectar ao MID-e. Verifique a 'URL Comunicação MID-e'. Erro: " + erro;
                }
                catch (Exception e)
                {
                    // Failures other than WebException are logged and reported with the exception
                    // message in the same wording.
                    _logger.LogAsError(e);
                    return "O MID-e Client não conseguiu se conectar ao MID-e. Verifique a 'URL Comunicação MID-e'. Erro: " + e.Message;
                }
            }
            _logger.LogAsInformation("URL de Comunicação não foi informada");
            return "URL de Comunicação não foi informada.";
        }

        /// <summary>
        ///     Retorna a lista de status Sefaz
        /// </summary>
        [HttpPost]
        [Route("ListaCodigosStatusSefaz/{forcarAtualizacao?}")]
        public IList<status_sefaz> ListaCodigosStatusSefaz([FromRoute] bool forcarAtualizacao = false)
        {
            // The refresh runs outside the try, so an exception from Atualiza_Status_Sefaz reaches
            // the caller instead of being logged here.
            if (forcarAtualizacao)
                _defaultAdapter.Atualiza_Status_Sefaz(DateTime.Now, _db);
            IList<status_sefaz> retorno = new List<status_sefaz>();
            try
            {
                _logger.LogAsDebug("Consultando lista de Status da Sefaz");
                // The database rows form the base list. If GetAll throws, the catch logs the error
                // and an empty list is returned.
                retorno = _status_sefazBLL.GetAll();

                var erro = new Erros(_db);

                status_sefaz codigos_client = null;
                // Adds one entry per CodErro value, using the code and description that Erros
                // returns, so client-side errors appear in the same list as the Sefaz codes.
                foreach (CodErro codErro in Enum.GetValues(typeof(CodErro)))
                {
                    codigos_client = new status_sefaz();
                    codigos_client.cod_status_sefaz = erro.RetornaCodErro(codErro);
                    codigos_client.descr_status_sefaz = erro.RetornaDescErro(codErro);
                    // Every client code starts at R for all three operations, and the checks below
                    // override that in order.
                    codigos_client.autorizacao = "R";
                    codigos_client.canc_inut = "R";
                    codigos_client.consulta = "R";

                    // These four codes get EC for every operation. A code that appears in none of
                    // the checks keeps R everywhere.
                    if (codErro == CodErro.ERR_INUTILIZACAO || codErro == CodErro.ERR_SERVICO_CONSULTA_REGISTRO || codErro == CodErro.ERR_ASSINATURA || codErro == CodErro.ERR_CSOSN)
                    {
                        codigos_client.autorizacao = "EC";
                        codigos_client.canc_inut = "EC";
                        codigos_client.consulta = "EC";
                    }

                    // ERR_NOTA_ENCONTRADA is the only client code marked A for all three
                    // operations.
                    if (codErro == CodErro.ERR_NOTA_ENCONTRADA)
                    {
                        codigos_client.autorizacao = "A";
                        codigos_client.canc_inut = "A";
                        codigos_client.consulta = "A";
                    }

                    // Se retornou algum erro de Schema ou Numeração a Autorização ficará como Pendente Cancelamento
                    if (codErro == CodErro.ERR_XML_SCHEMA || codErro == CodErro.ERR_NUMERACAO)
                        codigos_client.autorizacao = "PC";

                    // Matching is by cod_status_sefaz. When the database already has an entry with
                    // the same code, that entry is kept and the client entry is not added, so
                    // database rows win duplicates.
                    var retornoStatus = retorno.Where(x => x.cod_status_sefaz.Equals(codigos_client.cod_status_sefaz)).ToList();

                    if (retornoStatus != null)
                        if (retornoStatus.Count.Equals(0))
                        {
                            retorno.Add(codigos_client);
                        }

                    if (retornoStatus == null)
                    {
                        retorno.Add(codigos_client);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception part-way through the loop returns the list built up to that point.
                _logger.LogAsError(e);
            }

            return retorno;
        }

        /// <summary>
        ///     Retorna o tempo médio de autorizar as notas, calculados na Thread de validação de compactação.
        /// </summary>
        [HttpGet]
        [Route("GetCicloThreadTempoMedioAutorizacao")]
        public int GetCicloThreadTempoMedioAutorizacao()
        {
            // Returns the average that MID reports, unchanged.
            return _mid.GetCicloThreadTempoMedioAutorizacao();
        }

        /// <summary>Método que retorno o status do mid-client</summary>
        [HttpGet]
        [Route("GetStatusClient")]
        public RetornoPadrao GetStatusClient()
        {
            // The status object comes entirely from MID.
            return _mid.GetStatusClient();
        }

        /// <summary>Valida a validade do certificado por CNPJ.</summary>
        /// <param name="dadosConsulta">DadosConsulta: string TipoDocumento | string CNPJ | int NumeroNota | string Serie | int[] status | int[] Autorizacao | int[] Cancelado | int[] Inutilizado | string DataInicial | string DataFinal.</param>
        [HttpPost]
        [Route("GetValidadeCertificado")]
        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            // A new Contexto wraps this request's NFCe instance, which was built with the caller's
            // address or an empty one, and the certificate check runs through it.
            var contexto = new Contexto(_nfce);
            return contexto.GetValidadeCertificado(dadosConsulta);
        }

        /// <summary>
        ///     Método que retorna o código de ativação do Client
        /// </summary>
        [HttpGet]
        [Route("GetCodigoAtivacao")]
        public string GetCodigoAtivacao()
        {
            // MID supplies the stored code, and only a null or empty value leads to generation
            // below.
            var retorno = _mid.GetCodigoAtivacao();
            // Caso retorne vazio crio a CodigoAtivacao
            if (string.IsNullOrEmpty(retorno))
            {
                try
                {
                    var criptografia = new Criptografia(_db);
                    var configuracoesDTO = _configuracoesBLL.GetConfiguracoesDTO();

                    // The value from criptografia.Code() is encrypted with
                    // Criptografia.Criptografa before it is stored, so the persisted and returned
                    // code is always the encrypted form.
                    configuracoesDTO.CodigoAtivacao = Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(criptografia.Code());

                    // Because the code is saved before it is returned, later calls find it through
                    // MID and do not generate a new one.
                    _configuracoesBLL.UpdateConfiguracoesDTO(configuracoesDTO);

                    retorno = configuracoesDTO.CodigoAtivacao;
                }
                catch (Exception e)
                {
                    // On failure the original null or empty value is returned.
                    _logger.LogAsError(e);
                }
            }

            return retorno;
        }

        /// <summary>
        ///     Retorna a Chave Publica do Emissor Principal configurado
        /// </summary>
        [HttpGet]
        [Route("GetChavePublica")]
        public string GetChavePublica()
        {
            return _mid.GetChavePublica();
        }

        /// <summary>
        ///     Retorna o código de ativação do Emissor para o PDV caso exista no estabelecimento
        /// </summary>
        [HttpGet]
        [Route("GetCodigoAtivacaoClient")]
        public string GetCodigoAtivacaoClient()
        {
            // Reads CodigoAtivacao straight from configuration and never generates one, unlike
            // GetCodigoAtivacao, so it can return null or empty.
            return _configuracoesBLL.GetConfiguracoesDTO().CodigoAtivacao;
        }

        /// <summary>
        ///     Busca detalhes de uma nota
        /// </summary>
        /// <returns>Nota detalhes cabecalho e detalhe.</returns>
        [HttpPost]
        [Route("GetNotaDetalhes")]
        public NotaDetalheCabecalho GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            return _mid.GetNotaDetalhes(notaDetalhePesquisa);
        }

        /// <summary>
        ///     Retorna a assinatura do sat como XML a partir do CNPJ da empresa
        /// </summary>
        [HttpPost]
        [Route("GetAssinaturaSAT/{cnpj?}")]
        public string GetAssinaturaSAT([FromRoute] string cnpj)
        {
            // The route segment is optional; when it is omitted, cnpj is null and is passed to
            // GetAssinaturaSATC as is.
            return _mid.GetAssinaturaSATC(cnpj);
        }

        /// <summary>
        ///     Integra o cupom com o SAP
        /// </summary>
        /// <param name="dadosConsulta">DadosConsulta: string TipoDocumento | string CNPJ | int NumeroNota | string Serie.</param>
        [HttpPost]
        [Route("IntegrarCupom")]
        public RetornoConsultaSap IntegrarCupom(DadosConsulta dadosConsulta)
        {
            return _mid.IntegrarCupom(dadosConsulta);
        }

        /// <summary>
        ///     Consulta a situação dos cupuns em intregração com o SAP
        /// </summary>
        /// <param name="dadosConsulta">DadosConsulta: string TipoDocumento | string CNPJ | int NumeroNota | string Serie.</param>
        [HttpPost]
        [Route("StatusCupom")]
        public RetornoConsultaSap StatusCupom(DadosConsulta dadosConsulta)
        {
            return _mid.StatusCupom(dadosConsulta);
        }

        /// <summary>
        ///     Recebe os dados de configuração do SAP para comunicação com API.
        /// </summary>
        /// <param name="ConfigurarSAP">Dados de configuração do SAP.</param>
        [HttpPost]
        [Route("ConfigurarSAP")]
        public Configuracoes_SAP ConfigurarSAP(Configuracoes_SAP ConfigurarSAP)
        {
            // The emitter reload runs only when MID reports Sucesso, and it uses the CNPJ from the
            // request rather than from the result.
            var retorno = _mid.ConfigurarSAP(ConfigurarSAP);

            if (retorno.Sucesso)
            {
                // Carrega_Emissor receives the same db context that the BLLs of this request use.
                _defaultAdapter.Carrega_Emissor(ConfigurarSAP.CNPJ, _db);
            }

            return retorno;
        }

        /// <summary>Processo de Integração do SAP automático.</summary>
        /// <param name="dados">DadosDoCupomSAP.</param>
        [HttpPost]
        [Route("IntegracaoSAP")]
        public RetornoPadrao IntegracaoSAP(ListaIntegracaoSap dados)
        {
            // The route calls MID's IntegracaoSAPTeste and returns its result unchanged.
            return _mid.IntegracaoSAPTeste(dados);
        }

        /// <summary>Consulta os dados de um produto pelo GTIN.</summary>
        [HttpGet]
        [Route("ConsultaGTIN")]
        public RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema = null)
        {
            // GTIN binds from the query string as a long. VersaoSchema is optional and arrives as
            // null when absent.
            return _mid.ConsultaGTIN(GTIN, CNPJ, VersaoSchema);
        }

        /// <summary>
        ///     Consulta de Range de Contingência DPEC
        ///     Lista as notas em contingência, que estão pendentes de envio ao DPEC
        /// </summary>
        [HttpPost]
        [Route("ConsultaNotasRangeC")]
        public RetornoNotasRangeStatus ConsultaNotasRangeC(DadosConsultaRange dados)
        {
            // The route name ends in C, but the call goes to MID's ConsultaNotasRange.
            return _mid.ConsultaNotasRange(dados);
        }

        /// <summary>
        ///     Consulta de Notas Inutilizadas e Canceladas no MID-e
        /// </summary>
        [HttpPost]
        [Route("ConsultaNotasInutilizadasCanceladasC")]
        public RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladasC(DadosConsultaCanceladaInutilizada dados)
        {
            return _mid.ConsultaNotasInutilizadasCanceladas(dados);
        }

        /// <summary>Upload certificado.</summary>
        /// <param name="uploadCertificado">UploadCertificado: string CertificadoBase64 => Certificado A1 em Base64 | string SenhaCertificado => Senha do certificado.</param>
        [HttpPost]
        [Route("UploadCertificadoC")]
        public RetornoPadrao UploadCertificadoC(UploadCertificado uploadCertificado)
        {
            // The Base64 certificate and its password are passed to MID unchanged.
            return _mid.UploadCertificadoC(uploadCertificado);
        }

        /// <summary>
        ///     Método de reagendar após a venda.
        ///     <para>Chaves são obrigatórias</para>
        ///     <para>NSU é facultativo</para>
        /// </summary>
        /// <param name="dadosAgendamentoDownloadXML">
        ///     Dados para agendamento download.
        ///     <para>Chaves são obrigatórias.</para>
        ///     <para>NSU é facultativo.</para>
        /// </param>
        /// <returns>
        ///     DadosAgendamentoDownloadXML: int NSU => Ultimo NSU recebido pelo web service | string[] Chaves => Chave das
        ///     notas emitidas pelo emissor.
        /// </returns>
        [HttpPost]
        [Route("AgendarDownload")]
        public DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
            // Returns the object that MID produces from the request.
            return _mid.AgendarDownload(dadosAgendamentoDownloadXML);
        }

        /// <summary>
        ///     Retorna os dados dos parâmetros de contingência.
        /// </summary>
        /// <returns>str_cod_uf = Código da UF | str_cod_site_autorizador = Código Site Autorizador.</returns>
        [HttpGet]
        [Route("ParametrosContingencia")]
        public RetornoParametrosContingencia ParametrosContingencia(string cnpj)
        {
            // cnpj binds from the query string and goes to MID unchanged.
            return _mid.ParametrosContingencia(cnpj);
        }
        #endregion

        #region HttpsPost
        /// <summary>
        ///     Recebe os dados do Cupom e Processa a nota no FrontLoja
        /// </summary>
        /// <param name="dadosPdv">Dados do Cupom</param>
        [HttpPost]
        [Route("EnviaDadosPdv")]
        public RetornoPadrao EnviaDadosPdv(DadosPDV dadosPdv)
        {
            // Sale data from the PDV goes to MID unchanged. MID was built with the caller's
            // address, or with an empty one when the request is local.
            return _mid.EnviaDadosPdv(dadosPdv);
        }

        /// <summary>
        ///     Consulta fechamento de venda no FrontLoja
        /// </summary>
        /// <param name="dadosConsulta">DadosConsulta: string CNPJ | int Cupom | string Data | string Caixa</param>

        [HttpPost]
        [Route("ConsultaFechamento")]
        public IList<DadosConsultaFechamento> ConsultaFechamento(DadosConsultaFechamento dadosConsulta)
        {
            // The list from MID is returned as is.
            IList<DadosConsultaFechamento> retorno = _mid.ConsultaFechamento(dadosConsulta);
            return retorno;
        }

        /// <summary>
        ///     Consulta Detalhes da Nota de Venda no FrontLoja
        /// </summary>
        /// <param name="dadosConsulta">DadosConsulta: string CNPJ | int Cupom | string Data | string Caixa</param>
        [HttpPost]
        [Route("ConsultaNfSintetico")]
        public IList<DadosConsultaNF> ConsultaNfSintetico(DadosConsultaNF dadosConsulta)
        {
            IList<DadosConsultaNF> retorno = _mid.ConsultaNfSintetico(dadosConsulta);
            return retorno;
        }

        /// <summary>
        ///     Consulta a quantidade de processos incompletos, todos os parametros são opcionais.
        /// </summary>
        [HttpPost]
        [Route("ConsultaProcessoIncompleto")]
        public IList<DadosConsultaProcessoIncompleto> ConsultaProcessoIncompleto(FiltroConsultaProcessoIncompleto dadosConsulta)
        {
            // Every filter field is optional, and the filter is passed to MID without validation
            // here.
            IList<DadosConsultaProcessoIncompleto> retorno = _mid.ConsultaProcessoIncompleto(dadosConsulta);
            return retorno;
        }

        /// <summary>Function to lógica to post Ocorrencias.</summary>
        /// <param name="ocorrencias">Ocorrencias.</param>
        [HttpPost]
        [Route("OcorrenciasMIDeClient")]
        public RetornoPadrao OcorrenciasMIDeClient(Ocorrencias ocorrencias, string sURL = "")
        {
            // sURL binds from the query string and defaults to an empty string when absent.
            return _mid.OcorrenciasMIDeClient(ocorrencias, sURL);
        }

        /// <summary>
        ///     Retorna a lista de cupouns não intregados com o SAP na data selecionada pelo usuario, que serão reintegrados.
        ///     Data de inicio e fim serão usadas para busca os cupouns nas notas emitidas.
        ///     Para definir se o cliente possui notas com SAP pendente, o processo pode sem feito pelo nome da tabela de
        ///     configurações relacionada ao SAP.
        /// </summary>
        /// <param name="dadosConsulta">DadosConsulta: string TipoDocumento | string CNPJ | int NumeroNota | string Serie</param>
        [HttpPost]
        [Route("CuponsNaoIntegrados")]
        public RetornoConsultaSap CuponsNaoIntegrados(DadosConsulta dadosConsulta)
        {
            // Returns the result of MID's CuponsNaoIntegrados for the given filter.
            return _mid.CuponsNaoIntegrados(dadosConsulta);
        }
        #endregion
    }

    /// <summary>
    /// Response shape shared by AcessoServidor, which fills Indica_Acesso_Servidor and
    /// Ambiente_Homologacao, and by Consulta_Status, which fills only Versao_MIDe.
    /// </summary>
    public class Retorno_Consulta_Status
    {
        /// <summary>
        /// True only when the emitter's DadosEmissor.Ambiente_Homologacao equals 1.
        /// </summary>
        public bool Ambiente_Homologacao { get; set; }
        public int Indica_Acesso_Servidor { get; set; }
        /// <summary>
        /// Set only by Consulta_Status; AcessoServidor leaves it null.
        /// </summary>
        public string Versao_MIDe { get; set; }
    }
}
