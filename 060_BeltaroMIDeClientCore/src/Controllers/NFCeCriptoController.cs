/*
 * Exposes HTTP endpoints that take an EntradaCriptografada (a texto plus an indice), decrypt it
 * with Criptografia, deserialize the JSON into the request type each action expects, and pass that
 * object to an inner NFCeController, returning its result. In these encrypted actions any failure
 * is logged and becomes an M9999 RetornoPadrao instead of an exception. The contingency and
 * incomplete-process actions call an NFCe instance built in the constructor instead. When that
 * instance reports AtualizaEmissores, they queue its RecarregarCnpj in the static
 * ClientParameters.Emissores list and raise the update flag. The "Tela" variants wrap the
 * contingency calls and save a comunicacoesHist row for either outcome, while the raw
 * encrypt/decrypt and the two query actions pass straight through without decryption.
 */
using DanfeGenerator.Interfaces;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure.Security;
using Beltaro.MIDe.Client.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using DadosXml = Beltaro.MIDe.Client.Core.Common.DadosXml;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosInutilizacao = Beltaro.MIDe.Client.Core.Common.DadosInutilizacao;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    /// <summary>
    /// By the ASP.NET [controller] route token, actions are reached under NFCeCripto/ followed by
    /// each action's own Route value.
    /// </summary>
    [ApiController]
    [Route("[controller]")]
    public class NFCeCriptoController : ControllerBase
    {

        /// <summary>
        /// Used only by the two Tela actions, to save one comunicacoesHist row per call.
        /// </summary>
        private readonly comunicacoesHistBLL _comunicacoesHistBLL;
        /// <summary>
        /// The same context instance is handed to the history BLL, the inner controller, NFCe, SAT
        /// and every Criptografia created here, so they all work against one context.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        /// <summary>
        /// Used only in the constructor, to tell a local request from a remote one and to read the
        /// caller's IP.
        /// </summary>
        private readonly HttpRequestExtensions _httpContext;
        private readonly ILoggerAdapter _logger;
        /// <summary>
        /// Serves the contingency, incomplete-process and query actions. It is built with either an
        /// empty IP for local calls or the client IP for remote calls.
        /// </summary>
        private readonly NFCe _nfce;
        /// <summary>
        /// Built directly with the same dependencies this controller receives, so the decrypted
        /// requests run through its logic with the shared db context and logger.
        /// </summary>
        private readonly NFCeController _nfceController;

        /// <summary>
        /// Computed when the instance is created as "NFCe" + four-digit year + two-digit month +
        /// two-digit day + two-digit hour + ".txt". PadLeft turns a month of 3 into "03", so the
        /// name always has the same length.
        /// </summary>
        protected String sNomeArquivoLog = "NFCe" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// Hex form of the thread number, evaluated per controller instance. The Tela actions pass
        /// it as the _sThread argument.
        /// </summary>
        protected String sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

        /// <summary>
        /// Construction assumes an active HTTP request, because HttpContext.Request is read without
        /// a check when choosing the NFCe IP.
        /// </summary>
        public NFCeCriptoController(ClientCoreDBContext db, IHttpContextAccessor httpContextAccessor, IAdapter defaultAdapter, ILogger<NFCeController> logger, IDanfeFactory danfeGeneratorFactory, IHttpClientEvo httpClientEvo)
        {
            _db = db;

            _comunicacoesHistBLL = new comunicacoesHistBLL(_db);
            _httpContext = new HttpRequestExtensions();
            _nfceController = new NFCeController(_db, httpContextAccessor, defaultAdapter, logger, danfeGeneratorFactory, httpClientEvo);

            logger.InitializeContextId();
            _logger = new LoggerDelegate(logger);

            // A local request gives NFCe String.Empty as its address. Any other request gives the
            // IP read from the request.
            if (_httpContext.IsLocal(httpContextAccessor.HttpContext.Request))
            {
                _nfce = new NFCe(db, String.Empty, _logger, httpClientEvo, null);
            }
            else
            {
                String ipAdress = _httpContext.GetIPAdress(httpContextAccessor.HttpContext.Request);
                _nfce = new NFCe(db, ipAdress, _logger, httpClientEvo, null);
            }



        }

        /// <summary>
        /// Uses System.Text.Json with default options, so property names must match
        /// case-sensitively. A JSON literal null yields null, which the callers' casts pass on
        /// unchanged. On failure, the new exception's message carries both the content and the
        /// original exception text. Every caller catches it, so that text reaches LogAsError.
        /// </summary>
        private Object DeserializarObjeto(String conteudo, Type type)
        {
            try
            {
                return System.Text.Json.JsonSerializer.Deserialize(conteudo, type);
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro ao deserializar o conteudo: {conteudo} \nErro:\n{ex.ToString()}");
            }
        }

        /// <summary>
        /// Creates a new Criptografia over _db on each call and encrypts texto under the given
        /// indice. Any failure is rethrown as a plain Exception whose message ends with the
        /// original exception text.
        /// </summary>
        private String RetornaConteudoCriptografado(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                Criptografia criptografia = new Criptografia(_db);
                return criptografia.Encrypt(entradaCriptografada.texto, entradaCriptografada.indice);
            }
            catch (Exception ex)
            {
                throw new Exception($"Não foi possível criptografar o conteúdo da mensagem! \n{ex.ToString()}");
            }


        }
        /// <summary>
        /// Mirror of RetornaConteudoCriptografado. Every encrypted action calls this first, so a
        /// bad indice or malformed texto fails here, before any deserialization.
        /// </summary>
        private String RetornaConteudoDescriptografado(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                Criptografia criptografia = new Criptografia(_db);
                return criptografia.Decrypt(entradaCriptografada.texto, entradaCriptografada.indice);
            }
            catch (Exception ex)
            {
                throw new Exception($"Não foi possível descriptografar o conteúdo da mensagem! \n{ex.ToString()}");
            }


        }

        // The text a failed request answers with; the exception itself goes to the log only.
        private const string MensagemErroRequisicao = "Não foi possível processar a requisição. Consulte o log para mais detalhes.";

        /// <summary>
        /// Builds the uniform failure reply: cStat "M9999" with the given text as xMotivo.
        /// </summary>
        private RetornoPadrao RetornoPadraoM9999(String mensagem)
        {
            return new RetornoPadrao
            {
                cStat = "M9999",
                xMotivo = mensagem
            };
        }



        /// <summary>
        /// The order is decrypt, then deserialize to DadosNFCe, then await the inner Autoriza. An
        /// exception at any of these steps, including inside the inner controller, is logged and
        /// answered with M9999 instead of propagating.
        /// </summary>
        [HttpPost]
        [Route("Autoriza")]
        public async Task<RetornoPadrao> Autoriza(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                DadosNFCe obj = (DadosNFCe)DeserializarObjeto(conteudoDescriptografado, typeof(DadosNFCe));

                RetornoPadrao retornoPadrao = await _nfceController.Autoriza(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "Autoriza");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Same decrypt-then-deserialize pipeline as Autoriza, but ends in the inner
        /// AutorizaCompactadoAsync.
        /// </summary>
        [HttpPost]
        [Route("AutorizaCompactado")]
        public async Task<RetornoPadrao> AutorizaCompactado(EntradaCriptografada entradaCriptografada)
        {

            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosNFCe)DeserializarObjeto(conteudoDescriptografado, typeof(DadosNFCe));

                //Chama a rotina principal
                RetornoPadrao retornoPadrao = await _nfceController.AutorizaCompactadoAsync(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "AutorizaCompactado");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }
        }

        /// <summary>
        /// Envia uma nota em contingência
        /// </summary>
        /// <param name="idContingencia">Id da contingencia</param>
        [Route("AutorizaContingencia")]
        public RetornoPadrao AutorizaContingencia(Int64 idContingencia, String _sThread = "")
        {
            (bool CanContinue, RetornoPadrao RetornSAT) = new SAT(_logger, "Consulta_Protocolo", String.Empty, _db).CheckIfIsInitialized();
            // The SAT initialization check runs first. If it says processing cannot continue, its
            // own RetornoPadrao is returned and NFCe is never called.
            if (CanContinue)
            {
                try
                {

                    //Chama a rotina principal
                    RetornoPadrao retornoPadrao = _nfce.AutorizaContingencia(idContingencia);
                    // The CNPJ to reload goes into a static list shared by every request, and
                    // IsEmissoresUpdate is set after the add.
                    if (_nfce.AtualizaEmissores)
                    {
                        ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfce.RecarregarCnpj);
                        ClientParameters.Emissores.IsEmissoresUpdate = true;
                    }
                    return retornoPadrao;
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado", "AutorizaContingencia");
                    // Rethrown as a plain Exception whose message is the full ex.ToString().
                    // AutorizaContingenciaTela therefore stores that whole text in erro through
                    // ex.Message.
                    throw new Exception(ex.ToString());
                }
            }
            else
            {
                return RetornSAT;
            }
        }

        /// <summary>
        /// Envia uma nota em contingência
        /// </summary>
        /// <param name="idContingencia">Id da contingencia</param>
        [Route("AutorizaContingenciaSAT")]
        public RetornoPadrao AutorizaContingenciaSAT(Int64 idContingencia, String _sThread = "")
        {
            // Unlike AutorizaContingencia, this action has no SAT initialization check. The
            // default RetornoPadrao is replaced by whatever NFCe returns.
            var retornoPadrao = new RetornoPadrao();

            try
            {
                retornoPadrao = _nfce.AutorizaContingenciaSAT(idContingencia);
                if (_nfce.AtualizaEmissores)
                {
                    ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfce.RecarregarCnpj);
                    ClientParameters.Emissores.IsEmissoresUpdate = true;
                }


            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "AutorizaContingenciaSAT");
                throw new Exception(ex.ToString());
            }

            // Reached only when no exception was thrown, so only successful results are logged
            // here.
            _logger.LogAsInformation("retorno", retornoPadrao);
            return retornoPadrao;
        }


        /// <summary>
        /// The history row gets its start time and qtdeNotas 1 before the call, and both outcomes
        /// stamp dataRetorno and save it. sucesso is 1 whenever the call returns, whatever cStat it
        /// carries, and 0 only when it throws.
        /// </summary>
        [HttpPost]
        [Route("AutorizaContingenciaSATTela")]
        public RetornoPadrao AutorizaContingenciaSATTela(Int64 idContingencia)
        {

            comunicacoesHist _comunicacoesHist = new comunicacoesHist
            {
                tipoComunicacao = "Contingência CFe SAT",
                data = DateTime.Now,
                qtdeNotas = 1
            };
            var retornoPadrao = new RetornoPadrao();
            try
            {
                retornoPadrao = AutorizaContingenciaSAT(idContingencia, this.sThread);

                _comunicacoesHist.dataRetorno = DateTime.Now;
                _comunicacoesHist.sucesso = 1;
                _comunicacoesHistBLL.Salvar(_comunicacoesHist);
            }
            catch (Exception ex)
            {
                _comunicacoesHist.dataRetorno = DateTime.Now;
                _comunicacoesHist.sucesso = 0;
                // Because AutorizaContingenciaSAT already wrapped the exception, ex.Message here
                // is the full text of the original exception. The rethrow below wraps it once
                // more.
                _comunicacoesHist.erro = ex.Message;
                _comunicacoesHistBLL.Salvar(_comunicacoesHist);

                _logger.LogAsError(ex, "Erro inesperado", "AutorizaContingenciaSATTela");
                throw new Exception(ex.ToString());
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Same bookkeeping as the SAT variant, but for NFC-e. When the SAT check in
        /// AutorizaContingencia fails, it returns RetornSAT without throwing, so the history row
        /// records sucesso 1 in that case.
        /// </summary>
        [HttpPost]
        [Route("AutorizaContingenciaTela")]
        public RetornoPadrao AutorizaContingenciaTela(Int64 idContingencia)
        {

            comunicacoesHist _comunicacoesHist = new comunicacoesHist
            {
                tipoComunicacao = "Contingência NFC-e",
                data = DateTime.Now,
                qtdeNotas = 1
            };
            var retornoPadrao = new RetornoPadrao();
            try
            {
                // Passes this instance's hex thread id as _sThread.
                retornoPadrao = AutorizaContingencia(idContingencia, this.sThread);

                _comunicacoesHist.dataRetorno = DateTime.Now;
                _comunicacoesHist.sucesso = 1;
                _comunicacoesHistBLL.Salvar(_comunicacoesHist);
            }
            catch (Exception ex)
            {
                _comunicacoesHist.dataRetorno = DateTime.Now;
                _comunicacoesHist.sucesso = 0;
                _comunicacoesHist.erro = ex.Message;
                _comunicacoesHistBLL.Salvar(_comunicacoesHist);

                _logger.LogAsError(ex, "Erro inesperado", "AutorizaContingenciaTela");
                throw new Exception(ex.ToString());
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Same decrypt-then-deserialize pipeline to DadosNFCe, then awaits the inner
        /// AutorizaCorrecaoEpecAsync. Failures become M9999.
        /// </summary>
        [HttpPost]
        [Route("AutorizaCorrecaoEPEC")]
        public async Task<RetornoPadrao> AutorizaCorrecaoEPEC(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosNFCe)DeserializarObjeto(conteudoDescriptografado, typeof(DadosNFCe));


                //Chama a rotina principal
                RetornoPadrao retornoPadrao = await _nfceController.AutorizaCorrecaoEpecAsync(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "AutorizaCorrecaoEPEC");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }


        }

        /// <summary>
        /// Envia os dados de emissão da nota para a SEFAZ novamente a fim de completar um processo que foi interrompido
        /// </summary>
        /// <param name="idNota"></param>
        /// <returns></returns>
        [Route("AutorizaProcessoIncompleto")]
        public RetornoPadrao AutorizaProcessoIncompleto(Int64 idNota)
        {
            // Calls NFCe directly with the note id, without decryption. After success it follows
            // the same emitter-reload rule as the contingency actions.
            var retornoPadrao = new RetornoPadrao();
            try
            {
                retornoPadrao = _nfce.AutorizaProcessoIncompleto(idNota);
                if (_nfce.AtualizaEmissores)
                {
                    ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfce.RecarregarCnpj);
                    ClientParameters.Emissores.IsEmissoresUpdate = true;
                }

            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "AutorizaProcessoIncompleto");
                // The bare throw keeps the original exception type and stack trace, unlike the
                // contingency actions, which wrap the exception in a new Exception.
                throw;
            }


            return retornoPadrao;
        }

        /// <summary>
        /// Synchronous variant. The decrypted content is read as DadosXml and given to the inner
        /// AutorizaXml, with failures answered by M9999.
        /// </summary>
        [HttpPost]
        [Route("AutorizaXml")]
        public RetornoPadrao AutorizaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));



                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.AutorizaXml(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "AutorizaXml");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }



        }
        /// <summary>
        /// Decrypted content is read as DadosEvento for the inner Cancela, with failures answered
        /// by M9999.
        /// </summary>
        [HttpPost]
        [Route("Cancela")]
        public RetornoPadrao Cancela(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosEvento)DeserializarObjeto(conteudoDescriptografado, typeof(DadosEvento));


                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.Cancela(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "Cancela");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }

        }
        /// <summary>
        /// Decrypted content is read as DadosXml for the inner CancelaXml, with failures answered
        /// by M9999.
        /// </summary>
        [HttpPost]
        [Route("CancelaXml")]
        public RetornoPadrao CancelaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.CancelaXml(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "CancelaXml");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }



        }
        /// <summary>
        /// Decrypted content is read as DadosConsulta for the inner Consulta, with failures
        /// answered by M9999.
        /// </summary>
        [HttpPost]
        [Route("Consulta")]
        public RetornoPadrao Consulta(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosConsulta)DeserializarObjeto(conteudoDescriptografado, typeof(DadosConsulta));

                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.Consulta(obj);

                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "Consulta");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }


        }
        /// <summary>
        /// The return type is DadosAgendamentoCancelamento, so the M9999 reply is not available. A
        /// failure at any step is logged and the action returns null instead.
        /// </summary>
        [HttpPost]
        [Route("ConsultaMotivo")]
        public DadosAgendamentoCancelamento ConsultaMotivo(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosConsulta)DeserializarObjeto(conteudoDescriptografado, typeof(DadosConsulta));

                //Chama a rotina principal
                DadosAgendamentoCancelamento retornoPadrao = _nfceController.ConsultaMotivo(obj);

                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "ConsultaMotivo");
                return null;
            }


        }
        /// <summary>
        /// Decrypted content is read as DadosXml for the inner ConsultaXml, with failures answered
        /// by M9999.
        /// </summary>
        [HttpPost]
        [Route("ConsultaXml")]
        public RetornoPadrao ConsultaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.ConsultaXml(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "ConsultaXml");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }



        }

        /// <summary>
        /// Returns the encrypted form of texto under indice. No try/catch here, so an encryption
        /// failure propagates out of the action with its wrapped message.
        /// </summary>
        [HttpPost]
        [Route("Criptografa")]
        public String Criptografa(EntradaCriptografada entradaCriptografada)
        {
            return RetornaConteudoCriptografado(entradaCriptografada);
        }

        /// <summary>
        /// Returns the plain text directly. As in Criptografa, a failure is not turned into a
        /// RetornoPadrao.
        /// </summary>
        [HttpPost]
        [Route("Decriptografa")]
        public String Decriptografa(EntradaCriptografada entradaCriptografada)
        {
            return RetornaConteudoDescriptografado(entradaCriptografada);
        }


        /// <summary>
        /// Takes a plain DadosConsulta, not an encrypted one, and queries NFCe directly. A null,
        /// empty or whitespace CNPJ throws an ApplicationException that is not caught here.
        /// </summary>
        [HttpPost]
        [Route("GetByStatusAlteracao")]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            if (String.IsNullOrWhiteSpace(dadosConsulta.CNPJ))
            {
                throw new ApplicationException("É necessário informar o CNPJ.");
            }
            return _nfce.GetByStatusAlteracao(dadosConsulta);
        }

        /// <summary>
        /// GET action whose query-string values go to NFCe unchanged, with no decryption or
        /// exception handling.
        /// </summary>
        [HttpGet]
        [Route("GetUltimaNota")]
        public RetornoPadrao GetUltimaNota(String CNPJ, String serie)
        {
            return _nfce.GetUltimaNota(CNPJ, serie);
        }

        /// <summary>
        /// Decrypted content is read as DadosInutilizacao for the inner Inutiliza, with failures
        /// answered by M9999.
        /// </summary>
        [HttpPost]
        [Route("Inutiliza")]
        public RetornoPadrao Inutiliza(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosInutilizacao)DeserializarObjeto(conteudoDescriptografado, typeof(DadosInutilizacao));


                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.Inutiliza(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "Inutiliza");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }


        }
        
        /// <summary>
        /// Decrypted content is read as DadosXml for the inner InutilizaXml, with failures answered
        /// by M9999.
        /// </summary>
        [HttpPost]
        [Route("InutilizaXml")]
        public RetornoPadrao InutilizaXml(EntradaCriptografada entradaCriptografada)
        {
            try
            {
                _logger.LogAsInformation("EntradaCriptografada", entradaCriptografada);

                String conteudoDescriptografado = RetornaConteudoDescriptografado(entradaCriptografada);

                var obj = (DadosXml)DeserializarObjeto(conteudoDescriptografado, typeof(DadosXml));

                //Chama a rotina principal
                RetornoPadrao retornoPadrao = _nfceController.InutilizaXml(obj);
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "InutilizaXml");
                return RetornoPadraoM9999(MensagemErroRequisicao);
            }


        }
    }
}
