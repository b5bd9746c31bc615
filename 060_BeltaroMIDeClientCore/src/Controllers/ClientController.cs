/*
 * Exposes the point-of-sale client's HTTP endpoints under "Client/<route>": it reads and writes
 * the local configuration, communication endpoints, SAT host list, emitters, pending
 * authorizations and communication history. Each request builds its BLL objects over the single
 * injected ClientCoreDBContext, and each endpoint hands off to one or more of them. UpdateConfig
 * is the longest path: it validates and creates directories, forces the manufacturer and model for
 * some modes, compares the incoming settings with the stored row to decide whether to unload the
 * SAT driver, copies server-held fields back, saves, and then may load the driver and record the
 * version it reports. The private static helpers hold the load, unload and integrator rules used
 * there. Status replies travel in Retorno_SAT as an EEEEE code plus a mensagem text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Interfaces;
using Microsoft.AspNetCore.Mvc;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.Extensions.Logging;
using System.Reflection;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.IO;
using ILoggerAdapter = Beltaro.MIDe.Client.Core.Common.Interfaces.ILoggerAdapter;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    using Util = Beltaro.MIDe.Client.Core.DAL.Util;
    using Fabricante = Beltaro.MIDe.Client.Core.Common.Models.Fabricante;

    /// <summary>
    /// With [ApiController], complex parameters such as configuracoes or Comunicacoes bind from the
    /// request body and simple ones such as strings or a byte bind from the query string.
    /// </summary>
    [ApiController]
    [Route("[controller]")]
    public class ClientController : ControllerBase
    {
        /// <summary>
        /// One context instance is shared by every BLL below, so all reads and writes made during a
        /// request go through the same context.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private readonly ILogger<ClientController> _logger;
        private readonly IAdapter _defaultAdapter;

        /// <summary>
        /// Wraps _logger for components that take an ILoggerAdapter instead of an ILogger
        /// (UtilCommon, GerenciadorSAT and SAT).
        /// </summary>
        private readonly ILoggerAdapter _loggerAdapter;

        private readonly autorizacoesPendentesBLL _autorizacoesPendentesBLL;
        private readonly ComunicacoesBLL _comunicacoesBLL;
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly comunicacoesHistBLL _comunicacoesHistBLL;
        private readonly RetornoAutorizacoesBLL _retornoAutorizacoesBLL;
        private readonly EmissorPrincipalBLL _emissorPrincipalBLL;
        private readonly emitBLL _emitBLL;
        private readonly fabricantes_autorizadosBLL _fabricantes_autorizadosBLL;
        private readonly hostComunicacaoSATBLL _hostComunicacaoSATBLL;
        private readonly modeloSATBLL _modeloSATBLL;

        /// <summary>
        /// Only db, defaultAdapter and logger are stored; each BLL gets its own object here but
        /// they all wrap the same _db.
        /// </summary>
        public ClientController(ClientCoreDBContext db, Microsoft.AspNetCore.Http.IHttpContextAccessor httpContextAccessor, IAdapter defaultAdapter, Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, ILogger<ClientController> logger)
        {
            _db = db;
            _logger = logger;
            _logger.InitializeContextId();
            // Built after InitializeContextId so the adapter wraps the logger in the state that
            // call leaves it in.
            _loggerAdapter = new LoggerDelegate(_logger);

            _autorizacoesPendentesBLL = new autorizacoesPendentesBLL(_db);
            _comunicacoesBLL = new ComunicacoesBLL(_db);
            _configuracoesBLL = new configuracoesBLL(_db);
            _comunicacoesHistBLL = new comunicacoesHistBLL(_db);
            _retornoAutorizacoesBLL = new RetornoAutorizacoesBLL(_db);
            _emissorPrincipalBLL = new EmissorPrincipalBLL(_db);
            _emitBLL = new emitBLL(_db);
            _fabricantes_autorizadosBLL = new fabricantes_autorizadosBLL(_db);
            _hostComunicacaoSATBLL = new hostComunicacaoSATBLL(_db);
            _modeloSATBLL = new modeloSATBLL(_db);
            _defaultAdapter = defaultAdapter;
        }

        [HttpPost]
        [Route("AtualizaEmissoresMID")]
        public string AtualizaEmissoresMID()
        {
            // Passes false as the second argument; the reply is whatever string the adapter
            // produces.
            return _defaultAdapter.AtualizaEmissoresMid(_db, false);
        }

        [HttpPost]
        [Route("CheckClient")]
        public IList<DadosRetorno> CheckClient()
        {
            // Returns the adapter's check of the client registration as a list of DadosRetorno.
            return _defaultAdapter.VerificaCadastroClient(_db);
        }

        [HttpPost]
        [Route("Configuracoes_PDV")]
        public Retorno_SAT Configuracoes_PDV(Configuracoes_PDV configuracoes_pdv)
        {
            // Logs the whole incoming request before any validation, so rejected requests are
            // logged too.
            _logger.LogAsInformation("configuracoes_pdv", configuracoes_pdv);
            var retorno = new Retorno_SAT();
            
            var TemSAT = false;
            // A null list is treated as empty, so the loop is skipped and no manufacturer check or
            // rewrite happens.
            foreach (var item in (configuracoes_pdv.Fabricantes_AutorizadosList ?? Enumerable.Empty<Fabricantes_Autorizados>()).Select(dto => dto.Fabricante))
            {
                // The first manufacturer whose name resolves to either of these two texts stops
                // the request with code 08099 before anything has been written.
                if (item.RetornaNomeFabricante() == "Não implementado" || 
                    item.RetornaNomeFabricante() == "Desabilitado")
                {
                    retorno.EEEEE = "08099";
                    retorno.mensagem = "Fabricante inválido " + item;
                    return retorno;
                }
                // Only flags the emulator here; whether it is accepted depends on the emitter's
                // environment, checked after the loop.
                if (item.RetornaNomeFabricante() == "Emulador")
                {
                    TemSAT = true;
                }
            }

            // The emulator is accepted only when the principal emitter's stored dadosEmissor JSON
            // says Ambiente_Homologacao is true; otherwise the request is rejected with 08099 and
            // nothing is saved.
            if (TemSAT)
            {
                var emissor = _emissorPrincipalBLL.GetEmissorPrincipal();
                var emitDTO = _emitBLL.GetEmitByCNPJ(emissor.CNPJ);
                var dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emitDTO.dadosEmissor, typeof(DadosEmissor));
                if (!Convert.ToBoolean(dadosEmissor.Ambiente_Homologacao))
                {
                    retorno.EEEEE = "08099";
                    retorno.mensagem = "Fabricante Emulador inválido";
                    return retorno;
                }
            }
            // Rewrites the active flags only when at least one manufacturer was sent, so an empty
            // or missing list leaves the stored flags as they are.
            if (configuracoes_pdv.Fabricantes_AutorizadosList != null && configuracoes_pdv.Fabricantes_AutorizadosList.Any())
            {
                var fabricantes = _fabricantes_autorizadosBLL.GetFabricantesDTO();
                foreach (var item in fabricantes)
                {
                    // First marks every manufacturer except SemGerenciador inactive, one Update
                    // call per row; SemGerenciador keeps whatever flag it already had.
                    if (item.Id_fabricante != (Byte)Fabricante.SemGerenciador)
                    {
                        item.Inativo = 1;
                        _fabricantes_autorizadosBLL.Update(item);
                    }
                }

                // Then reactivates each stored row whose Id_fabricante matches a requested one.
                // Example: stored SemGerenciador, A, B, C and request [A, B] ends with A and B at
                // 0, C at 1 and SemGerenciador unchanged.
                foreach (var item in configuracoes_pdv.Fabricantes_AutorizadosList)
                {
                    foreach (var fabric in fabricantes)
                    {
                        if (fabric.Id_fabricante == item.Fabricante)
                        {
                            fabric.Inativo = 0;
                            _fabricantes_autorizadosBLL.Update(fabric);
                        }
                    }
                }
            }
            // Each nullable setting is copied only when present; bool values become 1 or 0 in the
            // stored row.
            var continua = false;
            var config = _configuracoesBLL.GetConfiguracoesDTO();
            if (configuracoes_pdv.Permite_Salvar_XML_Danfe.HasValue)
            {
                config.Permite_Salvar_XML_Danfe = configuracoes_pdv.Permite_Salvar_XML_Danfe.Value ? 1 : 0;
                continua = true;
            }
            if (configuracoes_pdv.Agendar_Cancelamento_M0020.HasValue)
            {
                config.Agendar_Cancelamento_M0020 = configuracoes_pdv.Agendar_Cancelamento_M0020.Value ? 1 : 0;
                continua = true;
            }
            if (configuracoes_pdv.TipoIntegracao.HasValue)
            {
                config.TipoIntegracao = configuracoes_pdv.TipoIntegracao.Value;
                continua = true;
            }
            if (configuracoes_pdv.CheckValidHost.HasValue)
            {
                config.CheckValidHost = configuracoes_pdv.CheckValidHost.Value;
                continua = true;
            }

            // The configuration row is written only if at least one field was supplied; the
            // success code 08000 is returned either way.
            if (continua)
            {
                _configuracoesBLL.UpdateConfiguracoesDTO(config);
            }

            retorno.mensagem = "Atualização efetuada com Sucesso";
            retorno.EEEEE = "08000";
            return retorno;
        }

        [HttpPost]
        [Route("Decode")]
        public string Decode(Beltaro.MIDe.Client.Core.Infrastructure.ClasseCriptografia classe)
        {
            // Returns Criptografia's result for the posted palavra directly.
            return Criptografia.Descriptografa(classe.palavra);
        }

        [HttpPost]
        [Route("Encode")]
        public string Encode(Beltaro.MIDe.Client.Core.Infrastructure.ClasseCriptografia classe)
        {
            return Criptografia.Criptografa(classe.palavra);
        }

        [HttpGet]
        [Route("Fabricantes_Disponiveis")]
        public IList<fabricantes_autorizados> Fabricantes_Disponiveis()
        {
            // Returns only the active manufacturers, as decided by the BLL.
            var listaFabricantes = _fabricantes_autorizadosBLL.GetFabricantesAtivos();
            return listaFabricantes;
        }
        
        /// <summary>
        /// True only when a manufacturer other than SemGerenciador is set and utilizaSAT equals the
        /// SAT emission type's numeric value; for an enum, GetHashCode returns that underlying
        /// value.
        /// </summary>
        private static bool CarregaDll(configuracoes config, emit emissor)
        {
            if (config.fabricante != Convert.ToInt32(Fabricante.SemGerenciador))
            {
                bool novoFabricantesSATDllStart = (config.utilizaSAT == Common.Models.TipoEmissao.SAT.GetHashCode());
                bool novoFabricantesIntegradorNFCeDllStart = (config.utilizaSAT == Common.Models.TipoEmissao.SAT.GetHashCode() && UtilizaIntegradorFiscal(config, emissor));

                return novoFabricantesSATDllStart || novoFabricantesIntegradorNFCeDllStart;
            }
            return false;
        }

        /// <summary>
        /// Compares the requested settings with the stored row. Unloading is needed when the new
        /// mode is not SAT, the manufacturer or SAT model changed, the homologation integrator was
        /// turned off, or the integrator is not used and the stored mode was not SAT.
        /// </summary>
        private static bool DescarregaDll(configuracoes config, configuracoes confInDatabase, emit emissor)
        {
            bool descarregarDll = config.utilizaSAT != TipoEmissao.SAT.GetHashCode();
            bool descarregarFabricante = config.fabricante != confInDatabase.fabricante;
            bool descarregarModeloSAT = config.modeloSAT != confInDatabase.modeloSAT;
            bool descarregarSandBox = !config.UtilizaIntegradorHomol && confInDatabase.UtilizaIntegradorHomol;
            bool descarregarFiscal = !UtilizaIntegradorFiscal(config, emissor) && confInDatabase.utilizaSAT != TipoEmissao.SAT.GetHashCode();
            return (descarregarDll || descarregarFabricante || descarregarModeloSAT || descarregarSandBox || descarregarFiscal);
        }

        /// <summary>
        /// A null emitter means no integrator. Otherwise the emitter's dadosEmissor JSON is
        /// deserialized on every call and passed with the settings to
        /// AbstractIntegradorFiscal.UsaIntegradorFiscal.
        /// </summary>
        private static bool UtilizaIntegradorFiscal(configuracoes config, emit emissor)
        {
            if (emissor == null)
                return false;
            var dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emissor.dadosEmissor, typeof(DadosEmissor));

            return AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, config);
        }

        private static bool UtilizaSAT(configuracoes config, emit emissor)
        {
            // Delegates the decision to SAT.UtilizaSAT with the emitter first and the settings
            // second.
            return SAT.UtilizaSAT(emissor, config);
        }
        
        [HttpGet]
        [Route("GetComunicacaoMID")]
        public Comunicacoes GetComunicacaoMID()
        {
            var com = _comunicacoesBLL.GetComunicacaoDTOMID();
            
            // The authentication token is cleared on the object being returned, so the reply never
            // carries it.
            com.token_autenticacao = null;
            
            return com;
        }

        [HttpGet]
        [Route("GetComunicacoes")]
        public IList<Comunicacoes> GetComunicacoes()
        {
            var com = _comunicacoesBLL.GetComunicacoesDTO();
            foreach (var item in com)
            {
                // Each token is cleared on the returned objects, so none of the listed endpoints
                // sends it back.
                item.token_autenticacao = null;
            }
            return com;
        }

        [HttpGet]
        [Route("GetComunicacoesHist")]
        public IList<comunicacoesHist> GetComunicacoesHist(string DataInicial, string DataFinal)
        {
            // Sets the thread culture to pt-BR so DateTime.Parse below reads day-first dates.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            var dtInicial = DateTime.Today;
            // With either date missing, the window is the current day from midnight up to the next
            // midnight.
            var dtFinal = DateTime.Today.AddDays(1);
            if (!string.IsNullOrEmpty(DataInicial) && !string.IsNullOrEmpty(DataFinal))
            {
                dtInicial = DateTime.Parse(DataInicial);
                // The final date gets 23:59:59 added, so the whole last day is included; an
                // unparseable date throws a FormatException.
                dtFinal = DateTime.Parse(DataFinal + " 23:59:59");
            }
            // Filters in memory after loading every history row, keeping records strictly after
            // the start instant and up to the end instant.
            var retorno =  _comunicacoesHistBLL.GetComunicacoesHistDTO().Where(f => f.data > dtInicial && f.data <= dtFinal).ToList();
            return retorno;

        }

        [HttpGet]
        [Route("GetConfig")]
        public configuracoes GetConfig()
        {
            var config = _configuracoesBLL.GetConfiguracoesDTO();
            // A blank PDV identification is filled with the host name on the returned object only;
            // this method does not save it.
            if (String.IsNullOrWhiteSpace(config.IdentificacaoPdv))
            {
                config.IdentificacaoPdv = Util.GetHostName();
            }
            return config;
        }

        [HttpGet]
        [Route("GetConfigHOSTsSAT")]
        public IList<hostComunicacaoSAT> GetConfigHOSTsSAT()
        {
            try
            {
                var com = _hostComunicacaoSATBLL.GetHostComunicacaoSAT();
                return com;

            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado","GetConfigHOSTsSAT");
                // Logs the original exception, then throws a new one with only its message, so the
                // caller does not see the original type.
                throw new Exception(e.Message.ToString());
            }

        }

        [HttpGet]
        [Route("GetContingenciaOff")]
        public IList<autorizacoesPendentes> GetContingenciaOff()
        {
            // The BLL is asked for category 2, and at most 50 records are returned.
            var retorno = _autorizacoesPendentesBLL.GetContingenciaOff(2).Take(50);
            return retorno.ToList();

        }

        [HttpPost]
        [Route("GetContingenciaOffFiltros")]
        public IList<autorizacoesPendentes> GetContingenciaOffFiltros(Beltaro.MIDe.Client.Core.BLL.filtros filtros)
        {
            // Passes the posted filters together with category 2 to the BLL.
            var retorno = _autorizacoesPendentesBLL.GetContigenciaOffFiltros(filtros, 2);
            return retorno;
        }

        [HttpPost]
        [Route("GetContingenciaOffSAT")]
        public IList<autorizacoesPendentes> GetContingenciaOffSAT()
        {
            // An empty filter object with category 7 gives the unfiltered query for that category.
            var filtros = new Beltaro.MIDe.Client.Core.BLL.filtros();
            var retorno = _autorizacoesPendentesBLL.GetContigenciaOffFiltros(filtros, 7);
            return retorno;
        }

        [HttpGet]
        [Route("GetEmissorCNPJ")]
        public emit GetEmissorCNPJ()
        {
            var emissor = _emissorPrincipalBLL.GetEmissorPrincipal();
            // Fails with an exception when there is no principal emitter; otherwise the result is
            // the emitter chosen by GetEmitByIndicaAutorizacao.
            if (emissor == null)
            {
                _logger.LogAsInformation("Emissor principal não está cadastrado.");
                throw new Exception("Emissor principal não está cadastrado.");
            }

            var retorno = _emitBLL.GetEmitByIndicaAutorizacao();

            return retorno;

        }

        [HttpGet]
        [Route("GetEmissores")]
        public IList<emit> GetEmissores()
        {
            try
            {
                // Builds the list with the principal emitter's own record first, followed by the
                // other emitters when they may be listed.
                List<emit> emitsReturn = new List<emit>();
                var emissor = _emissorPrincipalBLL.GetEmissorPrincipal();

                if (emissor != null)
                {
                    emit filial = _emitBLL.GetEmitByCNPJ(emissor.CNPJ);

                    if (filial != null)
                    {
                        // When Indica_Acesso_Servidor is 1, Central_Contingencia is set to 0 on
                        // the returned object before it is added.
                        if (emissor.Indica_Acesso_Servidor == 1)
                        {
                            filial.Central_Contingencia = 0;
                        }

                        emitsReturn.Add(filial);
                    }
                }
                
                // Other emitters are added only when the principal's Indica_Acesso_Servidor is 0;
                // any other value returns just the principal's record.
                if (emissor != null && emissor.Indica_Acesso_Servidor == 0)
                {
                    var emits = _emitBLL.GetEmissores();

                    if (emits != null && emits.Any())
                    {
                        // Excludes every emitter with the principal's CNPJ, so the principal's
                        // record appears only once.
                        var filiais = emits.Where(x => x.CNPJ.Equals(emissor.CNPJ) == false).ToList();

                        // Union also drops any entry equal to one already in the list under the
                        // type's default equality.
                        emitsReturn = emitsReturn.Union(filiais).ToList();
                    }
                }

                return emitsReturn;
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado","GetEmissores");
                throw new Exception(e.Message.ToString());
            }
        }

        [HttpPost]
        [Route("GetGuardaNFCeIntegrador")]
        public IList<RetornoAutorizacoes> GetGuardaNFCeIntegrador()
        {
            // Keeps rows with a positive StatusSincronizacaoMID, lowest status first and the
            // newest data_alteracao first within a status, capped at 100.
            var retorno = _retornoAutorizacoesBLL.GetRetornoAutorizacoes()
                        .Where(o => o.StatusSincronizacaoMID > 0)
                        .OrderBy(o => o.StatusSincronizacaoMID)
                        .ThenByDescending(m => m.data_alteracao)
                        .Take(100)
                        .ToList();
            return retorno;
        }

        [HttpGet]
        [Route("GetUltimaComunicacaoHist")]
        public comunicacoesHist GetUltimaComunicacaoHist()
        {
            var hist = _comunicacoesHistBLL.GetUltimaComunicacaoHistDTO();
            return hist;
        }

        [HttpGet]
        [Route("Hc")]
        public IActionResult HealthCheck()
        {
            // Returns 200 with no body, without touching the database.
            return Ok();
        }

        [HttpGet]
        [Route("ModelosSAT_Disponiveis")]
        public IList<modeloSAT> ModelosSAT_Disponiveis(byte idFabricante)
        {
            // Returns the SAT models the BLL lists for the manufacturer id given in the query
            // string.
            return _modeloSATBLL.GetByFabricante(idFabricante); 
        }
        
        [HttpPost]
        [Route("SaveComunicacao")]
        public Comunicacoes SaveComunicacao(Comunicacoes comunicacao)
        {
            // A communication with an empty URL is neither saved nor returned; the reply is null.
            if (!string.IsNullOrEmpty(comunicacao.URL)) 
            {
                // Indica_PDE is always forced to 0 before the record is written.
                comunicacao.Indica_PDE = 0;
                // A positive id means an update. Afterwards every other row with the same URL is
                // deleted, so each URL is left with a single row.
                if (comunicacao.Id_comunicacoes > 0)
                {
                    _comunicacoesBLL.AtualizarComunicacao(comunicacao);
                    var remove = _comunicacoesBLL.GetAll().Where(x => x.Id_comunicacoes != comunicacao.Id_comunicacoes && x.URL == comunicacao.URL).ToList();
                    foreach (var item in remove)
                    {
                        _comunicacoesBLL.Exclui_Comunicacao(item.Id_comunicacoes);
                    }
                }
                else
                {
                    // Id 0 or less inserts a new row; existing rows with the same URL are kept.
                    _comunicacoesBLL.SalvarComunicacao(comunicacao);
                }
                // The token is cleared only on the returned object, after it has been saved.
                comunicacao.token_autenticacao = null;
                return comunicacao;
            }
            return null;
        }

        [HttpPost]
        [Route("SaveConfigHOSTsSAT")]
        public string SaveConfigHOSTsSAT(IList<hostComunicacaoSAT> oListHostComunicacaoSATs)
        {
            // Logs the whole host list before saving it.
            _logger.LogAsInformation("ListHostComunicacaoSATs", oListHostComunicacaoSATs);
            try
            {
                var retorno = _hostComunicacaoSATBLL.Salvar(oListHostComunicacaoSATs);
                
                try
                {
                    // A GerenciadorSAT is built over the saved data and then discarded; if
                    // building it fails, the error is logged and the save still succeeds.
                    new GerenciadorSAT(_db, _loggerAdapter);
                }
                catch (Exception e)
                {
                    _logger.LogAsError(e, "Erro inesperado","SaveConfigHOSTsSAT");
                }
                
                // Sets a shared flag in ClientParameters.Processar after every save that did not
                // throw.
                ClientParameters.Processar.ShouldSeekSatSubscription = true;

                return retorno;

            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado","SaveConfigHOSTsSAT");
                // Any failure in Salvar is reported as the exception message in the string reply
                // instead of as an HTTP error.
                return e.Message;
            }
        }

        [HttpPost]
        [Route("SetContingenciaOffLine")]
        public bool SetContingenciaOffLine(bool modooffline)
        {
            try
            {
                _logger.LogAsInformation("modooffline=" + modooffline);
                var config = _configuracoesBLL.GetConfiguracoesDTO();
                // The flag is stored as byte 1 or 0 in modoOffline, and the whole configuration
                // row is written back.
                config.modoOffline = (modooffline) ? (byte)1 : (byte)0;
                _configuracoesBLL.UpdateConfiguracoesDTO(config);
                return true;
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado","SetContingenciaOffLine");
                // Any exception in the read or update is logged and reported only as false.
                return false;
            }
        }

        [HttpPost]
        [Route("UpdateConfig")]
        public Retorno_SAT UpdateConfig(configuracoes config)
        {
            Retorno_SAT retorno = new Retorno_SAT();
            var emissor = _emissorPrincipalBLL.GetEmissorPrincipal();
            var emit = emissor == null ? null : _emitBLL.GetEmitByCNPJ(emissor.CNPJ);

            // All paths are normalized for the current OS before validation; the normalized values
            // are used for the directory checks below.
            string pathBackup = config.pathBackup.NormalizeToOSPlatform();
            string pathXml = config.PathXML.NormalizeToOSPlatform();
            string pathDanfe = config.PathDanfe.NormalizeToOSPlatform();
            string integradorInput = config.IntegradorInput.NormalizeToOSPlatform();
            string integradorOutput = config.IntegradorOutput.NormalizeToOSPlatform();
            
            // The backup path is required; a blank one returns at once with no EEEEE code set and
            // nothing saved.
            if (string.IsNullOrWhiteSpace(pathBackup))
            {
                retorno.mensagem = "Caminho Backup não informado!";
                return retorno;
            }

            var utilCommon = new UtilCommon(_db, _loggerAdapter, null);

            // CreateSettingsDirectory returns true on failure. The checks run in a fixed order
            // (backup path, backup interval, XML path, DANFE path), and the first failure returns
            // its own message.
            bool erro = utilCommon.CreateSettingsDirectory(pathBackup);
            if (erro)
            {
                retorno.mensagem = "Caminho Backup incorreto ou inexistente!";
                return retorno;
            }
            // A backup interval below 1 is rejected, for example 0 or a negative value.
            if (config.tempoBackup < 1)
            {
                retorno.mensagem = "Intervalo do backup deve ser maior que 0!";
                return retorno;
            }

            erro = utilCommon.CreateSettingsDirectory(pathXml);
            if (erro)
            {
                retorno.mensagem = "Caminho XML incorreto ou inexistente!";
                return retorno;
            }

            erro = utilCommon.CreateSettingsDirectory(pathDanfe);
            if (erro)
            {
                retorno.mensagem = "Caminho Danfe incorreto ou inexistente!";
                return retorno;
            }

            // The integrator input and output directories are created only when the integrator is
            // in use, and their results are not checked.
            if (UtilizaIntegradorFiscal(config, emit))
            {
                utilCommon.CreateSettingsDirectory(integradorInput);
                utilCommon.CreateSettingsDirectory(integradorOutput);
            }

            // NFCe mode always clears the manufacturer to SemGerenciador, which makes CarregaDll
            // false further down.
            if (config.utilizaSAT == TipoEmissao.NFCe.GetHashCode())
            {
                config.fabricante = (byte)Fabricante.SemGerenciador;
            }

            // When the integrator is in use, the SAT model is forced to 98 before the unload and
            // load checks use it.
            if (UtilizaIntegradorFiscal(config, emit))
            {
                config.modeloSAT = 98;
            }

            // Reads the stored row before anything is overwritten, because DescarregaDll compares
            // the request against it.
            var confInDatabase = _configuracoesBLL.GetConfiguracoesDTO();

            var descarregaSAT = DescarregaDll(config, confInDatabase, emit);
            // Both decisions use the request after the manufacturer and model were forced above.
            var carregaSAT = CarregaDll(config, emit);
            try
            {
                // The driver is unloaded only when a reload is needed and SAT is still in use for
                // this request; unload failures are logged and the update goes on.
                if (descarregaSAT && UtilizaSAT(config, emit))
                {
                    SATDeviceDriver.Unload();
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Não foi possível descarregar a DLL do SAT","UpdateConfig");
            }

            // Fields the client does not manage are copied from the stored row, so the posted
            // values for these fields never reach the database.
            config.Id_configuracoes = confInDatabase.Id_configuracoes;
            config.assinaturaSAT = confInDatabase.assinaturaSAT;
            config.versao = confInDatabase.versao;
            config.modoOfflineDesabilitado = confInDatabase.modoOfflineDesabilitado;
            config.inativo = confInDatabase.inativo;
            config.Prazo_Retencao_Logs = confInDatabase.Prazo_Retencao_Logs;
            config.URL_Autenticacao = confInDatabase.URL_Autenticacao;
            config.Executar_Configuracoes_SAT = confInDatabase.Executar_Configuracoes_SAT;
            config.Configuracao_Rede = confInDatabase.Configuracao_Rede;
            config.Retorno_Configuracao_SAT = confInDatabase.Retorno_Configuracao_SAT;
            config.Data_Ultima_Carga_Status_Sefaz = confInDatabase.Data_Ultima_Carga_Status_Sefaz;
            config.Indica_Zalvirel = confInDatabase.Indica_Zalvirel;
            config.Iniciar_Contingencia = confInDatabase.Iniciar_Contingencia;
            config.Tentativas_Autenticacao = confInDatabase.Tentativas_Autenticacao;
            config.CodigoAtivacao = confInDatabase.CodigoAtivacao;
            config.ChavePublica = confInDatabase.ChavePublica;
            config.Ciclo_Thread_Tempo_Medio_Autorizacao = confInDatabase.Ciclo_Thread_Tempo_Medio_Autorizacao;
            config.TempoMaximoAutorizacao = confInDatabase.TempoMaximoAutorizacao;
            config.ConsultarTempoMedio = confInDatabase.ConsultarTempoMedio;
            config.Ciclo_Thread_Envio_Tempo_Medio = confInDatabase.Ciclo_Thread_Envio_Tempo_Medio;
            config.Qtde_Registros_Envio_Tempo_Medio = confInDatabase.Qtde_Registros_Envio_Tempo_Medio;
            config.SimulaComunicacaoSEFAZ = confInDatabase.SimulaComunicacaoSEFAZ;
            config.tempoTimeOutMFE = confInDatabase.tempoTimeOutMFE;
            config.QtdeAcessoM0053 = confInDatabase.QtdeAcessoM0053;
            config.Permite_Salvar_XML_Danfe = confInDatabase.Permite_Salvar_XML_Danfe;
            config.Agendar_Cancelamento_M0020 = confInDatabase.Agendar_Cancelamento_M0020;
            config.UsuarioSenhaInvalidos = confInDatabase.UsuarioSenhaInvalidos;
            config.DataCompactacao = confInDatabase.DataCompactacao;
            config.BloqueioConsumoIndevido = confInDatabase.BloqueioConsumoIndevido;

            // A model of 0 in the request keeps the stored model.
            if (config.modeloSAT == 0)
                config.modeloSAT = confInDatabase.modeloSAT;

            // The contingency count never drops below 1: a stored 0 or a negative value becomes 1,
            // and any other stored value is kept.
            if (confInDatabase.Qtde_Contingencia_Emitida < 1)
            {
                config.Qtde_Contingencia_Emitida = 1;
            }
            else
            {
                config.Qtde_Contingencia_Emitida = confInDatabase.Qtde_Contingencia_Emitida;
            }

            // A blank PDV identification is replaced by the host name and then cut to 50
            // characters; for example, a 60-character name keeps its first 50.
            if (String.IsNullOrWhiteSpace(config.IdentificacaoPdv))
            {
                config.IdentificacaoPdv = Util.GetHostName();
            }

            if (config.IdentificacaoPdv.Length > 50)
            {
                config.IdentificacaoPdv = config.IdentificacaoPdv.Substring(0, 50);
            }

            // The configuration is saved before any driver work, so a later SAT failure does not
            // undo the save.
            _configuracoesBLL.UpdateConfiguracoesDTO(config);
            _logger.LogAsInformation("config", config);

            // When no load is needed, or SAT is not in use, the reply is 08000 with no status
            // query.
            if (!carregaSAT)
            {
                retorno.EEEEE = "08000";
                return retorno;
            }

            var CarregaSAT = UtilizaSAT(config, emit);

            if (!CarregaSAT)
            {
                retorno.EEEEE = "08000";
                return retorno;
            }

            try
            {
                // The SAT object is built first and the driver's Initialized flag is read
                // afterwards; a driver that is not initialized returns 08001.
                var sat = new SAT(_loggerAdapter, "UpdateConfig ConsultarStatusOperacional", "", _db);
                var Loaded = SATDeviceDriver.Initialized;
                if (!Loaded)
                {
                    retorno.EEEEE = "08001";
                    retorno.mensagem = "Não foi possível carregar a DLL do Fabricante";
                    _logger.LogAsDebug(retorno.mensagem, "UpdateConfig");
                    return retorno;
                }
                // A null status reply becomes 08001; any code other than 10000 is returned as is,
                // without touching the model record.
                retorno = sat.ConsultarStatusOperacional(config.codigoAtivacaoSAT);
                if (retorno == null)
                {
                    return new Retorno_SAT()
                    {
                        EEEEE = "08001",
                        mensagem = "Não houve retorno do SAT"
                    };
                }

                if (retorno.EEEEE != "10000")
                {
                    return retorno;
                }

                // On 10000 the stored model record gets the reported software and layout versions;
                // Get on the model id is assumed to find a row.
                var modelo_SAT_DTO = _modeloSATBLL.Get(config.modeloSAT);
                modelo_SAT_DTO.Versao_SAT = retorno.VER_SB;
                // A layout starting with "00" has every "00" replaced by "0", so "00.07" becomes
                // "0.07"; after that, "0.06" is stored as "0.07".
                modelo_SAT_DTO.Versao_layout = (retorno.VER_LAYOUT.StartsWith("00")) ? retorno.VER_LAYOUT.Replace("00", "0") : retorno.VER_LAYOUT;
                if (modelo_SAT_DTO.Versao_layout == "0.06")
                {
                    modelo_SAT_DTO.Versao_layout = "0.07";
                }
                _modeloSATBLL.Update(modelo_SAT_DTO);

                return retorno;

            }
            catch (Exception e)
            {
                // Any exception while loading or querying becomes 08001, with the exception
                // message added to the text.
                _logger.LogAsError(e, "Não foi possível carregar a DLL do Fabricante","UpdateConfig");
                retorno = new Retorno_SAT()
                {
                    EEEEE = "08001",
                    mensagem = "Não foi possível carregar a DLL do Fabricante. Erro=" + e.Message
                };
                return retorno;
            }
            finally { 
                // Runs for every exit from the try block, including the early returns, and logs
                // the current value of retorno.
                _logger.LogAsInformation("retorno", retorno);
            }
        }

        [HttpGet]
        [Route("Verifica_Ambiente_Testes")]
        public string Verifica_Ambiente_Testes()
        {
            // Reports "SIM" when the working directory holds at least one file with the .teste
            // extension, otherwise "NÃO".
            var files = System.IO.Directory.GetFiles(Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions.AppDirectories.WorkingDirectory, "*.teste");
            if (files != null && files.Any())
            {
                return "SIM";
            }
            return "NÃO";
        }

        [HttpGet]
        [Route("VerificaVersaoDeTeste")]
        public string VerificaVersaoDeTeste()
        {
            // Returns the executing assembly's AssemblyDescription text, or an empty string when
            // that attribute is absent.
            var versao = Assembly.GetExecutingAssembly()
                        .GetCustomAttributes(typeof(
                        AssemblyDescriptionAttribute), false)
                        .OfType<AssemblyDescriptionAttribute>()
                        .FirstOrDefault();
            if (versao != null)
            {
                return versao.Description;
            }
            return String.Empty;
        }
    }
}
