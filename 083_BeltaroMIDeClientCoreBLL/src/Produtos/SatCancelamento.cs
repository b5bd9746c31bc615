/*
 * Builds the cancellation XML for a SAT fiscal coupon and processes the pipe-delimited reply the
 * SAT device sends back. CarregaDadosBaseCancelamento must run first. It stores the cancel data
 * and layout version that GeraXmlDadosCancelamento reads to load configuration and issuer, run the
 * checks, apply homologation overrides and return the raw and zip-encoded XML.
 * TrataRetornoCancelamentoSat parses the reply and hands it to TrataRetornoCancelamentoSAT, which
 * records it in the json tables and history and queues a pending entry when the status is 07000.
 * The public method then attaches the stored authorization URL.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    using System.Runtime.CompilerServices;
    using Beltaro.MID6600.BO.Comunicacao;
    using Beltaro.MIDe.Client.Core.BLL.Common;
    using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
    using Beltaro.MIDe.Client.Core.VALNENEX;
    using Beltaro.MIDe.Client.Core.VALNENEX.Context;
    using Beltaro.MIDe.Client.Core.Common;
    using Beltaro.MIDe.Client.Core.Common.Interfaces;
    using Beltaro.MIDe.Client.Core.Common.Models;
    using Beltaro.MIDe.Client.Core.DAL;
    using Beltaro.MIDe.Client.Core.Models.CFe;
    using Beltaro.MIDe.Client.Core.Tools;
    using System;
    using Retorno_SAT = Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT;

    public class SatCancelamento : SAT
    {
        private readonly UtilCommon _utilCommon;
        private readonly UtilTransfomadores _utilTransformadores;
        /// <summary>
        /// Set by CarregaDadosBaseCancelamento; GeraXmlDadosCancelamento reads its chNFe, so
        /// calling that method before loading fails with a null reference.
        /// </summary>
        private DadosEvento _dadosCancelamento;

        #region Métodos
        #region Métodos Privados
        /// <summary>
        /// Turns a parsed cancellation reply into the standard response and persists it. Status
        /// MC042 only yields a communication message with no database writes. Otherwise the json
        /// row is located or created, saved to history and updated, and only status 07000 also adds
        /// a pending-authorization row.
        /// </summary>
        private RetornoPadraoConcentradorSAT TrataRetornoCancelamentoSAT(Retorno_SAT ret_sat, RetornoSat retornoSat)
        {
            RetornoPadraoConcentradorSAT ret = new RetornoPadraoConcentradorSAT();
            if (ret_sat.cStat == "MC042")
            {
                ret.ret_padrao = RetornaMensagemComunicacaoPadrao(ret_sat.mensagem);
                return ret;
            }

            var _utilSat = new UtilCommon(_db, _logger);
            json json = new json();

            // Both values come from the CFe file in the reply: the ide content is passed to
            // Retorno_Cancelamento, while chCanc, the key of the cancelled coupon, serves as a
            // fallback source for the note number.
            string cfe = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "ide");
            string chCanc = utiltransfomadores.GetConteudoAtributoRecursivo(ret_sat.arquivoCFeBase64, "chCanc");

            var (numeroCFe, serieCFe) = _utilSat.GetNumberAndSerial(ret_sat, true);

            ret.ret_padrao = Retorno_Cancelamento(ret_sat.numeroSessao, ret_sat, cfe);

            // The int.Parse round-trip drops leading zeros, e.g. "000123" becomes "123"; it throws
            // if the number is not numeric.
            if(!string.IsNullOrEmpty(numeroCFe))
                json.numeroNota = int.Parse(numeroCFe).ToString();

            // With no number in the reply, the number is looked up through the cancelled coupon's
            // key instead.
            if (string.IsNullOrEmpty(numeroCFe) && !string.IsNullOrEmpty(chCanc))
                json.numeroNota = int.Parse(_utilRetorno.GetnfNumeroSATByChave(chCanc)).ToString();

            // Keeps five digits after left-padding to nine: "12345" gives "000012345", characters
            // 4 to 8 give "12345", so serie becomes "S12345"; a null serial leaves just "S".
            json.serie = "S" + serieCFe?.PadLeft(9, '0').Substring(4, 5);
            json.Session = int.Parse(ret_sat.numeroSessao);
            json.protocolo = retornoSat.ProtocoloSat;

            var jsonDAL = new jsonDAL(_db);
            // When a stored row matches, it replaces the local object, so its stored number,
            // series and protocol win; otherwise Id_json 0 marks a new row.
            var consultaNota = jsonDAL.GetNota(json.Id_json, json.numeroNota, json.serie, json.protocolo);
            if (consultaNota != null)
                json = consultaNota;
            else
                json.Id_json = 0;

            // These fields are set after the lookup, so they overwrite the stored values in either
            // case.
            json.retornoSAT = retornoSat.Retorno;
            json.status = ret_sat.EEEEE == "07000" ? Util.SAT_Correto : Util.SAT_Erro;
            json.URL_Autorizacao = ret.ret_padrao.xUrlDanfe;
            json.data = DateTime.Now;
            json.jsonRecebido = string.Empty;
            json.API = "ValidaRetornoSatCancelamento";

            // oJSON is converted before the saves, so it reflects the object as built here.
            ret.oJSON = _utilRetorno.ConvertObjectBMDjson2DSjson(json);

            _historicoJsonDAL.Save(json);
            jsonDAL.Update(json);

            // Only a 07000 reply counts as a successful cancellation; anything else was marked
            // SAT_Erro above and stops here.
            if (ret_sat.EEEEE != "07000")
                return ret;

            // Called before emitente.Id_emit is read for the pending row.
            GetEmitByCNPJ(ret_sat);

            // dataLimite is set two hours before data. The status and product columns take the
            // enums' integer values via GetHashCode.
            var autorizaçãoPend = new autorizacoesPendentes
            {
                data = DateTime.Now,
                dataLimite = DateTime.Now.AddHours(-2),
                numeroNota = json.numeroNota,
                serie = serieCFe,
                xml = ret_sat.arquivoCFeBase64,
                retorno_SAT = _utilRetorno.EncodeToZIP(retornoSat.Retorno),
                Lx_status = StatusContingencia.NSA_CANCELAMENTO.GetHashCode(),
                Id_produto = Produto.SAT.GetHashCode(),
                Id_emit = emitente.Id_emit
            };

            _autorizacoesPendentesDAL.Save(autorizaçãoPend);

            return ret;
        }

        /// <summary>
        /// Applies homologation overrides only in a homologation environment with SAT enabled and a
        /// known SAT model. Non-blank CNPJ_SH_Homol and IeHomologacao from the model replace the
        /// software house CNPJ and the state registration.
        /// </summary>
        protected void GetRealCNPJ_SH(ref DadosEmissor emissor)
        {
            if (emissor is null)
                return;

            if (emissor.Ambiente_Homologacao == 0 || config.utilizaSAT != 1)
                return;

            var modeloSat = _modeloSATBLL.Get(config.modeloSAT);

            if (modeloSat is null)
                return;

            if (!string.IsNullOrWhiteSpace(modeloSat.CNPJ_SH_Homol))
                emissor.CNPJ_Software_House = modeloSat.CNPJ_SH_Homol;

            if (!string.IsNullOrWhiteSpace(modeloSat.IeHomologacao))
                emissor.InscrEstadual = modeloSat.IeHomologacao;
        }

        /// <summary>
        /// Returns true with a filled response when no issuer is loaded or the issuer is flagged
        /// inactive (code M0002, also left in the shared retorno field); otherwise it returns false
        /// with an empty response.
        /// </summary>
        protected (bool, RetornoPadraoConcentradorSAT) PrimeirasVerificacoes(string cnpj)
        {
            var erro = false;
            var concentradorPadrão = new RetornoPadraoConcentradorSAT();
            if (emissor is null)
            {
                erro = true;
                concentradorPadrão.ret_padrao = RetornaMensagemComunicacaoPadrao("Não existe emissor cadastrado no Client");
                _logger.LogAsInformation("Concentrador padrão:", concentradorPadrão, false);
                return (erro, concentradorPadrão);
            }

            if (emissor.Inativo == 1)
            {
                erro = true;
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                concentradorPadrão.ret_padrao = retorno;
                _logger.LogAsInformation("Concentrador padrão:", concentradorPadrão, false);
                return (erro, concentradorPadrão);
            }
            return (erro, concentradorPadrão);
        }

        public void CarregaDadosBaseCancelamento(DadosCfeCancelamento dadosCFeCancelamento)
        {
            _dadosCancelamento = dadosCFeCancelamento;
            _versaoLayout = dadosCFeCancelamento.versaoLayout;
        }

        /// <summary>
        /// Order matters: the CNPJ comes from the access key, and configuration and issuer are
        /// loaded before the checks use them. GetRealCNPJ_SH runs before the signature and XML are
        /// built, so both use the homologation values.
        /// </summary>
        public (string, string) GeraXmlDadosCancelamento()
        {
            string cnpjEmit = _utilRetorno.GetCNPJByChave(_dadosCancelamento.chNFe);
            DateTime dtInicioAutorizacao = DateTime.Now;

            this.config = CarregaConfiguracoes(_db);
            this.emissor = GetDadosEmissor(cnpjEmit);

            var dadosAutorizacao = new DadosAutorizacao();

            ValidateEmitDataBeforeCanceling(dtInicioAutorizacao, ref _dadosCancelamento, ref dadosAutorizacao);

            CheckIfIssuerIsActive(dtInicioAutorizacao, Produto.SAT);

            CheckIfUserIsInvalid(dtInicioAutorizacao, config);

            var (erro, concentradorPadrão) = PrimeirasVerificacoes(cnpjEmit);
            // A failed first check returns two empty strings; the reason is only logged.
            if (erro)
                return (string.Empty, string.Empty);

            var xmlSefaz = new XmlSefaz("0");

            xmlSefaz.Chave = _dadosCancelamento.chNFe;

            GetRealCNPJ_SH(ref emissor);

            var assinaturaSat = DefineAssinaturaSat(config, emissor);

            // The cash register number is left-padded to three digits, e.g. 7 becomes "007".
            string sXML = xmlSefaz.TransformarCancelamentoSAT(emissor.CNPJ_Software_House, _dadosCancelamento.numeroCaixa.ToString().PadLeft(3, '0'), _dadosCancelamento.CNPJDest, assinaturaSat);

            var xmlEncodado = _utilCommon.EncodeToZIP(sXML);

            _logger.LogAsInformation("Tempo Geração XML " + proxyutil.Tempo_Processamento(dtInicioAutorizacao), sXML, true);
            return (sXML, xmlEncodado);
        }

        public RetornoPadrao RetornoPadraoException(Exception ex)
            => RetornaExceptionComunicacaoPadrao(ex);
        #endregion

        #region Construtores
        /// <summary>
        /// Passes an empty string as the base class's third argument and builds the helpers used by
        /// the cancellation flow.
        /// </summary>
        public SatCancelamento(ILoggerAdapter logger, string api, ClientCoreDBContext db)
            : base(logger, api, string.Empty, db)
        {
            _logger = logger;
            _utilCommon = new UtilCommon(db, logger);
            _utilTransformadores = new UtilTransfomadores();
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Splits the reply on '|', parses it under the EnviarDadosVenda layout and processes it.
        /// It then copies the authorization URL of the coupon whose key appears in chCanc into
        /// xURLDanfeAutorizacao.
        /// </summary>
        public RetornoPadrao TrataRetornoCancelamentoSat(RetornoSat retornoSat)
        {
            var retorno = retornoSat.Retorno.Split(Convert.ToChar("|"));
            var ret_sat = Parse("EnviarDadosVenda", retorno);
            var retorno_padrao = TrataRetornoCancelamentoSAT(ret_sat, retornoSat).ret_padrao;

            var arquivoCFeBase64 = ret_sat.arquivoCFeBase64;
            var chCanc = _utilTransformadores.GetConteudoAtributoRecursivo(arquivoCFeBase64, "chCanc");
            // chCanc carries a CFe prefix before the key, and removing it gives the access key
            // used for the lookup. An absent chCanc makes the key empty, and the URL stays null
            // when no row matches.
            string chaveConsulta = !string.IsNullOrEmpty(chCanc) ? chCanc?.Replace("CFe", string.Empty) : string.Empty;

            var urlAutorizacao = _jsonDAL.GetByChaveAcesso(chaveConsulta)?.URL_Autorizacao;
            retorno_padrao.xURLDanfeAutorizacao = urlAutorizacao;

            return retorno_padrao;
        }
        #endregion
        #endregion
    }
}
