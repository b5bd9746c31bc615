/*
 * Serves the fiscal integrator endpoints. ConsultaIntegrador checks whether the SAT driver
 * responds, for emitters set to use the Sefaz integrator. Every sale, payment, reconciliation and
 * fiscal-response endpoint is a direct pass-through to a VFPe object. The constructor wires that
 * object from several BLL helpers that share one database context. The configuration is read once,
 * at construction, so VFPe works with the settings as they were when the request started.
 */
using DanfeGenerator.Interfaces;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;

using UtilTransfomadores = Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores;
namespace Beltaro.MIDe.Client.Core.Controllers
{
    [ApiController]
    [Route("[controller]")]
    public class IntegradorController : ControllerBase
    {
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly ClientCoreDBContext _db;
        private readonly BLL.EmissorPrincipalBLL _emissorPrincipalBLL;
        private readonly BLL.emitBLL _emitBLL;
        private readonly GerenciadorSAT _gerenciadorSAT;
        private readonly ILogger<IntegradorController> _logger;
        /// <summary>
        /// Used when the principal emitter is not set up for UtilizaSAT. GerenciadorSAT handles the
        /// other case.
        /// </summary>
        private readonly BLL.Produtos.SAT _sat;
        private readonly BLL.Produtos.VFPe VFPe;
        /// <summary>
        /// Holds the reply that ConsultaIntegrador returns. The constructor starts it as an empty
        /// RetornoPadrao, and that object is returned unchanged when no emitter uses the
        /// integrator.
        /// </summary>
        private RetornoPadrao _retornoPadrao;

        /// <summary>
        /// Performs the driver probe only when at least one emitter has Utiliza_Integrador_Sefaz
        /// equal to 1.
        /// </summary>
        [HttpGet]
        [Route("ConsultaIntegrador")]
        public RetornoPadrao ConsultaIntegrador()
        {
            try
            {
                var ident = _emitBLL.GetEmissores().Any(o => o.Utiliza_Integrador_Sefaz == 1);
                if (ident)
                {
                    //reconfigura o Sat para tratar os erros caso não possua Driver SAT
                    Retorno_SAT retornoSAT = null;
                    var configuracoesDTO = _configuracoesBLL.GetConfiguracoesDTO();
                    // The emitter is looked up by the CNPJ of the principal emitter. If any step
                    // throws, the catch block makes the endpoint return null.
                    var emit = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);

                    // UtilizaSAT decides between the two query paths: the GerenciadorSAT
                    // consultation with a null argument, or a direct SAT query.
                    if (BLL.Produtos.SAT.UtilizaSAT(emit, configuracoesDTO))
                    {
                        retornoSAT = _gerenciadorSAT.Consultar(null);
                    }
                    else
                    {
                        retornoSAT = _sat.ConsultarSAT();
                    }

                    // A cStat of MC042 is mapped to CodErro.DriverNaoInstalado. Any other status
                    // gives a fresh, empty RetornoPadrao.
                    if (retornoSAT.cStat == "MC042")
                    {
                        var erros = new Erros(_db);
                        _retornoPadrao = erros.RetornaErro(CodErro.DriverNaoInstalado, "");
                        // The timestamp is local time with its UTC offset, in the
                        // yyyy-MM-ddTHH:mm:sszzz pattern.
                        _retornoPadrao.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        _logger.LogAsInformation("retornoPadrao", _retornoPadrao);
                    }
                    else
                    {
                        _retornoPadrao = new RetornoPadrao();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the endpoint returns null, not an error object.
                _retornoPadrao = null;
                _logger.LogAsError(ex, "Erro inesperado");
            }

            return _retornoPadrao;
        }


        /// <summary>
        /// Awaits VFPe directly. This endpoint and the other VFPe pass-throughs have no try/catch,
        /// so their exceptions reach the ASP.NET Core pipeline.
        /// </summary>
        [HttpPost]
        [Route("FinalizarVenda")]
        public async Task<RetornoPadrao> FinalizarVenda(PagamentoPOSTEFEntity pagamentoPOSTEFEntity)
        {
            var retorno = await VFPe.FinalizarVendaAsync(pagamentoPOSTEFEntity);
            return retorno;
        }


        [HttpPost]
        [Route("GetRetornoConciliacaoByChaveNota")]
        public RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso)
        {
            var retorno = VFPe.GetRetornoConciliacaoByChaveNota(chaveAcesso);
            return retorno;
        }

        [HttpPost]
        [Route("IniciarVenda")]
        public RetornoPadrao IniciarVenda(EnviarPagamentoEntity enviarPagamentoEntity)
        {
            var retornoPadrao = VFPe.IniciarVenda(enviarPagamentoEntity);
            return retornoPadrao;
        }


        /// <summary>
        /// The httpClientEvo and danfeGeneratorFactory dependencies are forwarded to VFPe. The
        /// JSON, card payment, integrator request and authorization BLLs are created only to be
        /// passed to VFPe as well.
        /// </summary>
        public IntegradorController(ClientCoreDBContext db,
            IHttpContextAccessor httpContextAccessor, ILogger<IntegradorController> logger,
            IDanfeFactory danfeGeneratorFactory,
            IHttpClientEvo httpClientEvo)

        {
            _db = db;
            _logger = logger;
            _logger.InitializeContextId();
            var loggerAdapter = new LoggerDelegate(_logger);

            _retornoPadrao = new RetornoPadrao();

            _emitBLL = new BLL.emitBLL(_db);
            _emissorPrincipalBLL = new BLL.EmissorPrincipalBLL(_db);
            _configuracoesBLL = new configuracoesBLL(_db);

            // The settings are read once at this point and handed to VFPe, which keeps them for
            // the life of this instance.
            var configuracoesDTO = _configuracoesBLL.GetConfiguracoesDTO();
            var _jsonBLL = new BLL.jsonBLL(_db);
            var _dadosPagamentoCartaoBLL = new BLL.dadosPagamentoCartaoBLL(_db);
            var _requisicoesIntegrador = new BLL.requisicaoIntegradorBLL(_db);
            var _retornoAutorizacoesBLL = new BLL.RetornoAutorizacoesBLL(_db);
            var _utilTransfomadores = new UtilTransfomadores();
            var _errros = new Erros(_db);

            // Tagged with the Consultar_SAT operation name, the same name
            // ConcentradorSATController uses for SAT queries.
            _sat = new BLL.Produtos.SAT(loggerAdapter, "Consultar_SAT", "", _db);
            _gerenciadorSAT = new GerenciadorSAT(_db, loggerAdapter);

            VFPe = new BLL.Produtos.VFPe(configuracoesDTO, _requisicoesIntegrador,
                    _dadosPagamentoCartaoBLL, _jsonBLL, _utilTransfomadores, _errros, _retornoAutorizacoesBLL, _db, string.Empty, loggerAdapter,
                    httpClientEvo, danfeGeneratorFactory
                );
        }


        /// <summary>
        /// Has no return value, so the HTTP reply carries no body from VFPe.
        /// </summary>
        [HttpPost]
        [Route("Resposta_Fiscal")]
        public void Resposta_Fiscal(Configuracoes_PDV configuracoes_pdv)
        {
            VFPe.Resposta_Fiscal(configuracoes_pdv);
        }

        [HttpPost]
        [Route("ValidarPagamento")]
        public RetornoPadrao ValidarPagamento(VerificarStatusValidadorEntity verificarStatusValidadorEntity)
        {
            var retorno = VFPe.ValidarPagamento(verificarStatusValidadorEntity);
            return retorno;
        }
    }
}
