/*
 * Exposes the SAT device operations over HTTP POST: status and session queries, sending a sale,
 * cancelling the last sale, an end-to-end test, and a lookup of stored JSON history. Each device
 * action runs the same steps in order. It first rejects with LimiteMaximoFila when the shared
 * FilaRequisicaoSAT queue is at its limit. It then builds a SAT object tagged with an operation
 * name, and replies with ChamadaUIFechando plus a communication message when SATDeviceDriver is
 * not initialized. Only then does it call the device. Exceptions are logged and turned into
 * ChamadaUIFechando instead of escaping to the caller.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Security.Principal;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using DadosVendaSAT = Beltaro.MIDe.Client.Core.Common.External.Model.DadosVendaSAT;
using DadosCancelamentoSAT = Beltaro.MIDe.Client.Core.Common.External.Model.DadosCancelamentoSAT;
using RetornoJSONConcentradorSAT = Beltaro.MIDe.Client.Core.Common.RetornoJSONConcentradorSAT;
using RetornoPadraoConcentradorSAT = Beltaro.MIDe.Client.Core.Common.RetornoPadraoConcentradorSAT;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    [ApiController]
    [Route("[controller]")]
    public class ConcentradorSATController : ControllerBase
    {

        /// <summary>
        /// Source of both the queue limit and the manufacturer name; both are read from
        /// configuration again on every use, not cached.
        /// </summary>
        private readonly configuracoesBLL _configuracoesBLL;

        /// <summary>
        /// The same context is handed to every SAT, UtilCommon and configuracoesBLL instance this
        /// controller builds.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private readonly jsonDAL _jsonDAL;
        private readonly ILogger<ConcentradorSATController> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        /// <summary>
        /// Converts incoming JSON, compacts RetornoPadrao replies and reads the stored request
        /// history.
        /// </summary>
        private readonly BLL.Common.UtilCommon _utilRetorno;


        /// <summary>
        /// True only when a positive limit is set and the shared queue has reached it. For example,
        /// with maximoFilaSAT unset the limit is 5, so 5 queued requests give true and 4 give
        /// false. A limit of 0 or less turns the check off.
        /// </summary>
        private bool ExcessoDeFila()
        {
            return (MaxSolicitacoes > 0 && FilaRequisicaoSAT.Queue.Count >= MaxSolicitacoes);
        }

        /// <summary>
        /// Reads the configuration on each access and falls back to 5 when maximoFilaSAT is null.
        /// </summary>
        private int MaxSolicitacoes
        {
            get
            {
                var configuracoesDTO = _configuracoesBLL.GetConfiguracoesDTO();
                var maxSolicitacoes = configuracoesDTO.maximoFilaSAT ?? 5;
                return maxSolicitacoes;
            }
        }
        /// <summary>
        /// Shared by Consultar for both of its passes. Every early return still passes through the
        /// finally block, so each reply carries Fabricante.
        /// </summary>
        private RetornoSATConcentradorSAT PerformQueryOnTheSat(bool checkSimulation)
        {
            // O objeto ret_sat HAS to be created so it is never passed as null to the controller.
            var retornoSatConcentradorSAT = new RetornoSATConcentradorSAT { ret_sat = new Retorno_SAT() };

            // Created before the try block so that the catch block can use it to build the error
            // message.
            var sat = new SAT(_loggerAdapter, "Consultar_SAT", "", _db);
            try
            {
                // The queue is measured before the simulation check runs. When both conditions
                // hold, the simulation branch decides the reply.
                var excessoDeFila = ExcessoDeFila();

                var simulationInHomologacao = sat.VerifySimulationInHomologacao(checkSimulation);
                // A simulation in homologacao ends the query with codRetorno LimiteMaximoFila, and
                // the device is never queried.
                if (simulationInHomologacao)
                {
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoSatConcentradorSAT;
                }

                if (excessoDeFila)
                {
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoSatConcentradorSAT;
                }

                // Without a loaded driver, the reply carries a communication message instead of a
                // device query.
                if (!SATDeviceDriver.Initialized)
                {
                    retornoSatConcentradorSAT.ret_sat = sat.RetornaMensagemComunicacaoSAT("Não foi possível carregar DLL do SAT");
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                    return retornoSatConcentradorSAT;
                }

                retornoSatConcentradorSAT.ret_sat = sat.ConsultarSAT();
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                // Unlike the other query endpoints, the exception text is also put into ret_sat as
                // a communication message.
                retornoSatConcentradorSAT.ret_sat = sat.RetornaMensagemComunicacaoSAT(ex.Message);
                retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
            }
            finally
            {
                // Runs on the success, early-return and error paths alike, stamping the configured
                // manufacturer on ret_sat.
                retornoSatConcentradorSAT.ret_sat.Fabricante = _configuracoesBLL.Fabricante();
            }

            return retornoSatConcentradorSAT;
        }

        /// <summary>
        /// Queue and driver checks come first. The reply from sat.CancelarUltimaVenda then replaces
        /// the local object entirely, so only the device's result is returned on success.
        /// </summary>
        [HttpPost]
        [Route("CancelarUltimaVenda")]
        public RetornoPadraoConcentradorSAT CancelarUltimaVenda(DadosCancelamentoSAT dadosCancelamentoSAT)
        {
            var retornoPadraoConcentradorSAT = new RetornoPadraoConcentradorSAT();

            try
            {
                if (ExcessoDeFila())
                {
                    retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoPadraoConcentradorSAT;
                }

                // The operation name Cancela_NFCe is also one of the two names that ConsultaJSON
                // searches the history for.
                var sat = new SAT(_loggerAdapter, "Cancela_NFCe", string.Empty, _db);

                if (!SATDeviceDriver.Initialized)
                {
                    retornoPadraoConcentradorSAT.ret_padrao = sat.RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do SAT");
                    retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                    return retornoPadraoConcentradorSAT;
                }

                // The request JSON is converted by ConvertObjectDSjson2BMDjson before it reaches
                // the device layer.
                retornoPadraoConcentradorSAT = sat.CancelarUltimaVenda(dadosCancelamentoSAT.dadosCancelamento,
                    _utilRetorno.ConvertObjectDSjson2BMDjson(dadosCancelamentoSAT.json));

                // Only the success path is compacted. The queue, driver and error replies are
                // returned as built.
                return _utilRetorno.CompactaCamposRetornoPadraoConcentradorSAT(retornoPadraoConcentradorSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
            }
            return retornoPadraoConcentradorSAT;
        }


        /// <summary>
        /// Makes no queue or driver check. It looks up a protocol in the stored history under the
        /// same operation names used by EnviarDadosVenda and CancelarUltimaVenda.
        /// </summary>
        [HttpPost]
        [Route("ConsultaJSON")]
        public RetornoJSONConcentradorSAT ConsultaJSON(DadosConsulta dadosConsulta)
        {
            return _utilRetorno.ConsultaHistorico(dadosConsulta.Protocolo, "Autoriza_NFCe", "Cancela_NFCe");
        }

        /// <summary>
        /// Runs the query with the simulation check enabled. A failure code, or an EEEEE of
        /// "08000", is returned from that first pass. Any other successful result triggers a driver
        /// unload and a second pass.
        /// </summary>
        [HttpPost]
        [Route("Consultar")]
        public RetornoSATConcentradorSAT Consultar()
        {
            var result = PerformQueryOnTheSat(checkSimulation: true);
            // Queue, simulation, driver and exception failures all stop here, before the driver is
            // unloaded.
            if (result.codRetorno != (int)CodigosRetornoConcentradorSAT.Sucesso)
            {
                return result;
            }

            // Check return code before loading the UI again.
            if (result.ret_sat.EEEEE == "08000")
            {
                return result;
            }

            // Unload the library and call again so that any homologation values are not returned wrongly.
            SATDeviceDriver.Unload();
            // The second pass passes false to VerifySimulationInHomologacao, and its result is
            // returned whatever its code.
            result = PerformQueryOnTheSat(checkSimulation: false);

            return result;
        }

        /// <summary>
        /// Follows the same steps as the other queries, but the catch block sets only codRetorno.
        /// After an exception, ret_sat remains the blank Retorno_SAT, apart from Fabricante.
        /// </summary>
        [HttpPost]
        [Route("ConsultarNumeroSessao")]
        public RetornoSATConcentradorSAT ConsultarNumeroSessao(DadosConsultarNumeroSessaoSAT dadosConsultarNumeroSessao)
        {
            var retornoSatConcentradorSAT = new RetornoSATConcentradorSAT { ret_sat = new Retorno_SAT() };

            try
            {
                if (ExcessoDeFila())
                {
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoSatConcentradorSAT;
                }

                // The session number is converted to text for the SAT constructor. A null request
                // body throws here, inside try, and is reported as ChamadaUIFechando.
                var sat = new SAT(_loggerAdapter, "ConsultarNumeroSessao_SAT", dadosConsultarNumeroSessao.numeroSessao.ToString(), _db);

                if (!SATDeviceDriver.Initialized)
                {
                    retornoSatConcentradorSAT.ret_sat = sat.RetornaMensagemComunicacaoSAT("Não foi possível carregar DLL do SAT");
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                    return retornoSatConcentradorSAT;
                }

                retornoSatConcentradorSAT.ret_sat = sat.ConsultarNumeroSessao(dadosConsultarNumeroSessao.numeroSessao);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
            }
            finally
            {
                retornoSatConcentradorSAT.ret_sat.Fabricante = _configuracoesBLL.Fabricante();
            }


            return retornoSatConcentradorSAT;
        }


        /// <summary>
        /// Follows the same flow as ConsultarNumeroSessao. The activation code is passed both to
        /// the SAT constructor and to the status call.
        /// </summary>
        [HttpPost]
        [Route("ConsultarStatus")]
        public RetornoSATConcentradorSAT ConsultarStatus(DadosConsultarStatusSAT dadosConsultarStatus)
        {
            var retornoSatConcentradorSAT = new RetornoSATConcentradorSAT { ret_sat = new Retorno_SAT() };

            try
            {
                if (ExcessoDeFila())
                {
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoSatConcentradorSAT;
                }

                var sat = new SAT(_loggerAdapter, "ConsultarStatus_SAT", dadosConsultarStatus.codigoDeAtivacao, _db);

                if (!SATDeviceDriver.Initialized)
                {
                    retornoSatConcentradorSAT.ret_sat = sat.RetornaMensagemComunicacaoSAT("Não foi possível carregar DLL do SAT");
                    retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                    return retornoSatConcentradorSAT;
                }
                // On success, ret_sat holds the device's operational status. On error, it stays
                // blank except for Fabricante.
                retornoSatConcentradorSAT.ret_sat = sat.ConsultarStatusOperacional(dadosConsultarStatus.codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                retornoSatConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
            }
            finally
            {
                retornoSatConcentradorSAT.ret_sat.Fabricante = _configuracoesBLL.Fabricante();
            }


            return retornoSatConcentradorSAT;
        }


        /// <summary>
        /// The JSON is converted once, before the send. If the first send throws
        /// AssinaturaSATInvalidaException, the same sale and the same converted JSON are sent again
        /// with the flag set to false. Any exception from that retry falls through to the outer
        /// catch.
        /// </summary>
        [HttpPost]
        [Route("EnviarDadosVenda")]
        public RetornoPadraoConcentradorSAT EnviarDadosVenda(DadosVendaSAT dadosVendaSAT)
        {
            var retornoPadraoConcentradorSAT = new RetornoPadraoConcentradorSAT();

            try
            {
                if (ExcessoDeFila())
                {
                    retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoPadraoConcentradorSAT;
                }

                // The operation name Autoriza_NFCe is also one of the names that ConsultaJSON
                // searches the history for.
                var sat = new SAT(_loggerAdapter, "Autoriza_NFCe", string.Empty, _db);

                if (!SATDeviceDriver.Initialized)
                {
                    retornoPadraoConcentradorSAT.ret_padrao = sat.RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do SAT");
                    retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                    return retornoPadraoConcentradorSAT;
                }

                var json = _utilRetorno.ConvertObjectDSjson2BMDjson(dadosVendaSAT.json);

                try
                {
                    retornoPadraoConcentradorSAT = sat.EnviarDadosVenda(dadosVendaSAT.dadosVenda, json, true);
                }
                catch (AssinaturaSATInvalidaException)
                {
                    retornoPadraoConcentradorSAT = sat.EnviarDadosVenda(dadosVendaSAT.dadosVenda, json, false);
                }
            }
            catch (Exception ex)
            {
                // Error replies return before compaction, so only a completed send is compacted.
                _logger.LogAsError(ex, "Erro inesperado");
                retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                return retornoPadraoConcentradorSAT;
            }


            return _utilRetorno.CompactaCamposRetornoPadraoConcentradorSAT(retornoPadraoConcentradorSAT);
        }

        /// <summary>
        /// Only ret_padrao is filled from the device, and only the success reply is compacted.
        /// </summary>
        [HttpPost]
        [Route("TesteFimAFim")]
        public RetornoPadraoConcentradorSAT TesteFimAFim(DadosTesteFimAFimSAT dadosTesteFimAFimSAT)
        {
            var retornoPadraoConcentradorSAT = new RetornoPadraoConcentradorSAT();

            try
            {
                if (ExcessoDeFila())
                {
                    retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.LimiteMaximoFila;
                    return retornoPadraoConcentradorSAT;
                }

                var sat = new SAT(_loggerAdapter, "TesteFimAFim_SAT", dadosTesteFimAFimSAT.codigoDeAtivacao, _db);

                if (!SATDeviceDriver.Initialized)
                {
                    retornoPadraoConcentradorSAT.ret_padrao = sat.RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do SAT");
                    retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
                    return retornoPadraoConcentradorSAT;
                }

                retornoPadraoConcentradorSAT.ret_padrao = sat.TesteFimAFim(dadosTesteFimAFimSAT.codigoDeAtivacao);
                return _utilRetorno.CompactaCamposRetornoPadraoConcentradorSAT(retornoPadraoConcentradorSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                retornoPadraoConcentradorSAT.codRetorno = (int)CodigosRetornoConcentradorSAT.ChamadaUIFechando;
            }

            return retornoPadraoConcentradorSAT;
        }


        /// <summary>
        /// Every helper is built per controller instance on the injected context. The logger gets a
        /// context id first, so that the LoggerDelegate handed to helpers shares it.
        /// </summary>
        public ConcentradorSATController(ClientCoreDBContext db, IHttpContextAccessor httpContextAccessor,
            ILogger<ConcentradorSATController> logger)
        {
            _db = db;

            _logger = logger;
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);

            // The third argument to UtilCommon is passed as null.
            _utilRetorno = new BLL.Common.UtilCommon(_db, _loggerAdapter, null);
            _configuracoesBLL = new configuracoesBLL(_db);

            _jsonDAL = new jsonDAL(_db);
        }
    }
}
