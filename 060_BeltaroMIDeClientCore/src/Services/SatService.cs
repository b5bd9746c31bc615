/*
 * Drives the SAT receipt flow for sales and cancellations in two stages. GeraXmlSat and
 * GeraXmlCancelamento load the input into a SatEmissao or SatCancelamento, build the XML to send,
 * and return it with its compressed form and session number. On failure they return an EnvioSat
 * that carries only an error RetornoPadrao. ValidaRetornoSat and ValidaRetornoSatCancelamento turn
 * the device's answer into a RetornoPadrao, generate the DANFE through UtilCommon, and save DANFE
 * and XML when configuration allows. Each call creates its own SatEmissao or SatCancelamento; only
 * the context, logger, and UtilCommon are shared across calls.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Models.CFe;
using Beltaro.MIDe.Client.Core.Tools;
using Microsoft.AspNetCore.Http;
using System;

namespace Beltaro.MIDe.Client.Core.Services
{
    public class SatService
    {
        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        private readonly UtilCommon _utilRetorno;

        /// <summary>
        /// Reads the configuration on every call. It then has UtilCommon build the DANFE from the
        /// flags in retornoSat.DanfeParams, passing null for the last two arguments, and finally
        /// saves the files if enabled.
        /// </summary>
        private void GerarDanfe(RetornoPadrao retornoPadrao, RetornoSat retornoSat)
        {
            var configuracoesBLL = new configuracoesBLL(_db);
            var configuracoes = configuracoesBLL.GetConfiguracoesDTO();
            _utilRetorno.Gera_Danfe(retornoPadrao, retornoSat.DanfeParams.GeraDanfe, retornoSat.DanfeParams.GeraDanfe56mm, retornoSat.DanfeParams.TpDanfe, retornoSat.DanfeParams.ImpDestConsumidor, retornoSat.DanfeParams.ExtensaoDanfe, null, null);
            SalvarDanfeEXml(retornoPadrao, retornoSat, configuracoes);
        }

        /// <summary>
        /// Same steps as GerarDanfe, but for a cancellation: the generator receives no TpDanfe or
        /// ImpDestConsumidor.
        /// </summary>
        private void GerarDanfeCancelamento(RetornoPadrao retornoPadrao, RetornoSat retornoSat)
        {
            var configuracoesBLL = new configuracoesBLL(_db);
            var configuracoes = configuracoesBLL.GetConfiguracoesDTO();
            _utilRetorno.Gera_Danfe_Cancelamento(retornoPadrao, retornoSat.DanfeParams.GeraDanfe, retornoSat.DanfeParams.GeraDanfe56mm, retornoSat.DanfeParams.ExtensaoDanfe, null, null);
            SalvarDanfeEXml(retornoPadrao, retornoSat, configuracoes);
        }

        private void SalvarDanfeEXml(RetornoPadrao retornoPadrao, RetornoSat retornoSat, configuracoes config)
        {
            // Convert.ToBoolean turns a null setting into false, so saving is skipped when the
            // flag is unset.
            if (Convert.ToBoolean(config.Permite_Salvar_XML_Danfe))
            {
                // The paths come from configuration, and the XML text is the one returned by the
                // device in retornoSat.
                _utilRetorno.Salva_Danfe_XML(retornoPadrao, retornoSat.DevolveXml, config.PathDanfe, config.PathXML,retornoSat.DanfeParams.ExtensaoDanfe);
            }
        }

        public EnvioSat GeraXmlCancelamento(DadosCfeCancelamento dadosCancelamento)
        {
            // Declared outside the try so the general catch can use the same instance to build the
            // error reply.
            SatCancelamento satCancelamento = null;
            try
            {
                satCancelamento = new SatCancelamento(_logger, "GeraXmlCancelamento", _db);
                // The cancellation data is loaded first, the XML is built from it, and the session
                // number is read after generation.
                satCancelamento.CarregaDadosBaseCancelamento(dadosCancelamento);
                var (xmlOriginal, xmlComp) = satCancelamento.GeraXmlDadosCancelamento();
                var sessionNumber = satCancelamento.GetSessionNumber();
                // On success Retorno is not assigned; the error paths assign only Retorno and
                // leave Xml, XmlCompactado and NumeroSessao unassigned.
                return new EnvioSat { Xml = xmlOriginal, XmlCompactado = xmlComp, NumeroSessao = sessionNumber };
            }
            catch (RetornoPadraoException ex)
            {
                // A RetornoPadraoException already carries the RetornoPadrao to return, so it is
                // passed through as is after logging.
                _logger.LogAsError(ex, "Erro inesperado", nameof(GeraXmlCancelamento));
                var returnError = new EnvioSat { Retorno = ex.RetornoPadrao };
                return returnError;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(GeraXmlCancelamento));
                // Any other exception is converted into a RetornoPadrao by the SatCancelamento
                // instance.
                var returnError = new EnvioSat { Retorno = satCancelamento.RetornoPadraoException(ex) };
                return returnError;
            }
        }

        /// <summary>
        /// Mirrors GeraXmlCancelamento with SatEmissao and sale data, and returns the same EnvioSat
        /// shapes on success and error.
        /// </summary>
        public EnvioSat GeraXmlSat(DadosCfe dadosVenda)
        {
            SatEmissao satEmissao = null;
            try
            {
                satEmissao = new SatEmissao(_logger, "GeraXmlSat", _db);
                satEmissao.CarregaDadosBase(dadosVenda);
                var (xmlOriginal, xmlComp) = satEmissao.GeraXmlDadosVenda();
                var sessionNumber = satEmissao.GetSessionNumber();
                return new EnvioSat { Xml = xmlOriginal, XmlCompactado = xmlComp, NumeroSessao = sessionNumber };
            }
            catch (RetornoPadraoException ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(GeraXmlSat));
                var returnError = new EnvioSat { Retorno = ex.RetornoPadrao };
                return returnError;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(GeraXmlSat));
                // The general failure is converted by the SatEmissao instance created in the try.
                var returnError = new EnvioSat { Retorno = satEmissao.RetornoPadraoException(ex) };
                return returnError;
            }
        }

        public SatService(ILoggerAdapter logger, ClientCoreDBContext db, DanfeGenerator.Interfaces.IDanfeFactory danfeGeneratorFactory)
        {
            _db = db;
            _logger = logger;
            // The DANFE factory goes only to UtilCommon. UtilCommon is built once per service and
            // reused for every DANFE generation and file save.
            _utilRetorno = new UtilCommon(_db, logger, danfeGeneratorFactory);
        }

        public RetornoPadrao ValidaRetornoSat(RetornoSat retornoSat)
        {
            // A fresh SatEmissao is built only to interpret the answer. This method has no catch,
            // so exceptions from interpretation or DANFE generation reach the caller.
            var satEmissao = new SatEmissao(_logger, "ValidaRetornoSat", _db);
            var retornoPadrao = satEmissao.TrataRetornoSat(retornoSat);
            GerarDanfe(retornoPadrao, retornoSat);
            return retornoPadrao;
        }

        public RetornoPadrao ValidaRetornoSatCancelamento(RetornoSat retornoSat)
        {
            // Same flow as ValidaRetornoSat, using SatCancelamento to interpret the answer and the
            // cancellation DANFE for output.
            var satCancelamento = new SatCancelamento(_logger, "ValidaRetornoCancelamentoSat", _db);
            var retornoPadrao = satCancelamento.TrataRetornoCancelamentoSat(retornoSat);
            GerarDanfeCancelamento(retornoPadrao, retornoSat);
            return retornoPadrao;
        }
    }
}
