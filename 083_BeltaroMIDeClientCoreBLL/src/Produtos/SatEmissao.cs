/*
 * Builds, validates and zip-encodes the sale XML for a SAT fiscal coupon, and processes the
 * device's pipe-delimited authorization reply. CarregaDadosBase must run first: it loads
 * configuration and the issuer from the sale's CNPJ and keeps the sale and layout version in
 * fields. GeraXmlDadosVenda then runs a chain of checks, fills SAT-specific sale fields, builds
 * the XML and checks it against the schema. The checks in this class report failure by throwing
 * RetornoPadraoException. TrataRetornoSat parses the reply and records it in the json tables,
 * queueing a pending download entry when the status is 06000.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    using System.Runtime.CompilerServices;
    using Beltaro.MID6600.BO.Comunicacao;
    using Beltaro.MIDe.Client.Core.BLL.Common;
    using Beltaro.MIDe.Client.Core.BLL.Exceptions;
    using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
    using Beltaro.MIDe.Client.Core.VALNENEX;
    using Beltaro.MIDe.Client.Core.VALNENEX.Context;
    using Beltaro.MIDe.Client.Core.Common;
    using Beltaro.MIDe.Client.Core.Common.Interfaces;
    using Beltaro.MIDe.Client.Core.Common.Models;
    using Beltaro.MIDe.Client.Core.DAL;
    using Beltaro.MIDe.Client.Core.Models.CFe;
    using Beltaro.MIDe.Client.Core.Tools;
    using Beltaro.Tools;
    using System;
    using Retorno_SAT = Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT;

    public class SatEmissao : SAT
    {
        private readonly UtilCommon _utilCommon;
        /// <summary>
        /// Set by CarregaDadosBase and changed in place by GeraXmlDadosVenda (CNPJ, signature,
        /// software house CNPJ, environment, email and test code).
        /// </summary>
        private DadosNFCe _dadosVenda;

        #region Métodos
        #region Métodos Privados

        /// <summary>
        /// Assembles the SAT authorization XML with no technical responsible and an empty QR code
        /// version, then validates it with the NFC-e schema check. A non-empty validation message
        /// means failure. The XML is logged in homologation or whenever it is invalid.
        /// </summary>
        private (bool erro, string mensagemErro, string xml) EnviarDadosVendaCriaEValidaSchemaXml(DadosNFCe dadosVenda, MidCadastro midCadastro)
        {
            DateTime dtInicioAutorizacao = DateTime.Now;

            var _XmlSefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), produto: Produto.SAT);

            var dados_Montagem_XmlAutorizacao = new Dados_Montagem_XML_Autorizacao
            {
                dadosPDV = dadosVenda,
                dadosEmissor = midCadastro,
                RespTecnico = null,
                versaoSchema = _versaoLayout,
                versaoQRCode = "",
                blnSAT = true
            };

            var sXML = _XmlSefaz.TransformarAutorizacao(dados_Montagem_XmlAutorizacao);

            _logger.LogAsInformation("Tempo Geração XML " + proxyutil.Tempo_Processamento(dtInicioAutorizacao), sXML, true);

            var mensagemErro = utiltransfomadores.Valida_Schema_NFCe(sXML, "");
            var erro = !string.IsNullOrEmpty(mensagemErro);

            if (ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao) || erro)
                _logger.LogAsInformation("XML gerado", stateObject: sXML);

            return (erro, mensagemErro, sXML);
        }

        /// <summary>
        /// Keeps the sale's tpAmb and falls back to the issuer's environment only when it is empty.
        /// </summary>
        private void EnviarDadosVendaDefineAmbienteDeExecucao(ref DadosNFCe dadosVenda)
            => dadosVenda.tpAmb = dadosVenda.tpAmb.IsNullOrEmpty() ? emissor.Ambiente : dadosVenda.tpAmb;

        /// <summary>
        /// The signature depends on config and the issuer, so both must already be loaded.
        /// </summary>
        private void EnviarDadosVendaDefineInformacoesBasicasSat(ref DadosNFCe dadosVenda)
        {
            dadosVenda.CNPJ_Software_House = emissor.CNPJ_Software_House;
            dadosVenda.SignAC = DefineAssinaturaSat(config, emissor);
        }

        /// <summary>
        /// Returns true with a filled response on the first failure: no issuer, an inactive issuer
        /// (code M0002, also stored in the shared retorno field), or a blank layout version.
        /// Otherwise it returns false with an empty response. The parameter shadows the emissor
        /// field.
        /// </summary>
        private (bool, RetornoPadraoConcentradorSAT) PrimeirasVerificacoes(DadosEmissor emissor)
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

            if (string.IsNullOrEmpty(_versaoLayout) || string.IsNullOrWhiteSpace(_versaoLayout))
            {
                erro = true;
                concentradorPadrão.ret_padrao = RetornaMensagemComunicacaoPadrao("Versão de layout do SAT não informada");
                _logger.LogAsInformation("Concentrador padrão:", concentradorPadrão, false);
                return (erro, concentradorPadrão);
            }
            return (erro, concentradorPadrão);
        }

        /// <summary>
        /// Turns a parsed sale reply into the standard response and persists it. MC042 returns only
        /// a communication message. Otherwise the json row is found or created and its status
        /// becomes SAT_Correto only for 06000. The history and the row are then saved, and a
        /// successful sale also queues a pending row with NSA_DOWNLOAD status and the validated
        /// email.
        /// </summary>
        private RetornoPadraoConcentradorSAT TrataRetornoAutorizacaoSAT(Retorno_SAT ret_sat, RetornoSat retornoSat)
        {
            RetornoPadraoConcentradorSAT ret = new RetornoPadraoConcentradorSAT() { ret_padrao = new RetornoPadrao() };

            if (ret_sat.cStat == "MC042")
            {
                ret.ret_padrao = RetornaMensagemComunicacaoPadrao(ret_sat.mensagem);
                return ret;
            }

            var _utilSat = new UtilCommon(_db, _logger);
            json json = new json();

            var (numeroCFe, serieCFe) = _utilSat.GetNumberAndSerial(ret_sat, true);

            ret.ret_padrao = Retorno_Autorizacao(ret_sat.numeroSessao, ret_sat, numeroCFe, serieCFe);

            // The number is stored here as returned, but the pending row below uses its int.Parse
            // form, e.g. "000045" becomes "45".
            json.numeroNota = numeroCFe;
            // Pads the series to nine and keeps characters 4 to 8, e.g. "1" gives "000000001" and
            // serie "S00001"; a null serial leaves just "S".
            json.serie = "S" + serieCFe?.PadLeft(9, '0').Substring(4, 5);
            json.Session = int.Parse(ret_sat.numeroSessao);
            json.protocolo = retornoSat.ProtocoloSat;

            var jsonDAL = new jsonDAL(_db);
            // A stored match replaces the local object, keeping its number, series and protocol;
            // otherwise Id_json 0 marks a new row to be written.
            var consultaNota = jsonDAL.GetNota(json.Id_json, json.numeroNota, json.serie, json.protocolo);
            if (consultaNota != null)
                json = consultaNota;
            else
                json.Id_json = 0;

            // Set after the lookup, so these fields overwrite stored values either way;
            // chave_Autorizacao takes the access key from the standard response.
            json.retornoSAT = retornoSat.Retorno;
            json.status = ret_sat.EEEEE == "06000" ? Util.SAT_Correto : Util.SAT_Erro;
            json.URL_Autorizacao = ret.ret_padrao.xUrlDanfe;
            json.chave_Autorizacao = ret.ret_padrao.chNFe;
            json.data = DateTime.Now;
            json.jsonRecebido = string.Empty;
            json.API = "ValidaRetornoSat";

            ret.oJSON = _utilRetorno.ConvertObjectBMDjson2DSjson(json);

            _historicoJsonDAL.Save(json);
            jsonDAL.Update(json);

            // Only 06000 counts as an authorized sale; other codes stop after the json row and
            // history are written.
            if (ret_sat.EEEEE != "06000")
                return ret;

            GetEmitByCNPJ(ret_sat);

            // dataLimite is two hours before data; Lx_status marks the row for download, and the
            // reply's email is validated before storage.
            var autorizaçãoPend = new autorizacoesPendentes
            {
                data = DateTime.Now,
                dataLimite = DateTime.Now.AddHours(-2),
                numeroNota = int.Parse(numeroCFe).ToString(),
                serie = serieCFe,
                xml = ret_sat.arquivoCFeBase64,
                retorno_SAT = _utilRetorno.EncodeToZIP(retornoSat.Retorno),
                Lx_status = StatusContingencia.NSA_DOWNLOAD.GetHashCode(),
                Id_produto = (int)Produto.SAT,
                Id_emit = emitente.Id_emit,
                email_SAT = ValidateEmailEmit(retornoSat.Email)
            };

            _autorizacoesPendentesDAL.Save(autorizaçãoPend);

            return ret;
        }

        private void ValidaDadosEEmissorAntesDoEnvioEmissao(DateTime dtInicioAutorizacao, ref DadosNFCe dadosVenda, ref DadosAutorizacao dadosAutorizacao)
        {
            // Repeats validation until ChangeDadosEmissorHomologacao returns the CNPJ already in
            // the sale. For example, a CNPJ A mapped to B is validated again with B, and the loop
            // stops once B maps to B. A validation error is logged and thrown.
            while (true)
            {
                retorno = ValidateDataBeforeSending(dadosVenda, ref dadosAutorizacao);
                if (retorno != null)
                {
                    _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao)}Erro na Validação", retorno, false);
                    throw new RetornoPadraoException(retorno);
                }

                var newCNPJInFRomValidation = ChangeDadosEmissorHomologacao(ref emissor, dadosVenda.CNPJ);
                if (dadosVenda.CNPJ == newCNPJInFRomValidation)
                    break;

                dadosVenda.CNPJ = newCNPJInFRomValidation;
            }
        }

        /// <summary>
        /// Requires a cash register number and a protocol, throwing the matching error when either
        /// is empty. Unless FileExists reports "MESMO_PROTOCOLO", the protocol is queried, and any
        /// non-null response is logged and thrown, stopping the emission before the XML is built.
        /// </summary>
        private void ValidateCfeSatInformation(DateTime dtInicioAutorizacao, configuracoes config, ref DadosNFCe dadosVenda)
        {
            if (dadosVenda.numeroCaixa.IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.CaixaNaoInformado);
                _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao)}", retorno, false);
                throw new RetornoPadraoException(retorno);
            }

            if (dadosVenda.Protocolo.IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.ProtocoloNaoInformado);
                _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao)}", retorno, false);
                throw new RetornoPadraoException(retorno);
            }

            if (!FileExists("MESMO_PROTOCOLO"))
            {
                var dadosConsulta = new DadosConsulta
                {
                    Protocolo = dadosVenda.Protocolo,
                    GeraDanfe = dadosVenda.GeraDanfe,
                    GeraDanfeHTML = dadosVenda.GeraDanfeHTML,
                    tpDanfe = dadosVenda.tpDanfe,
                    DevolveXml = dadosVenda.DevolveXml,
                    ExtensaoDanfe = dadosVenda.ExtensaoDanfe
                };
                retorno = _utilRetorno.Consulta_Protocolo(config, dadosConsulta, false, TipoSolicitacao.Livre, emissor, false, true);
                if (retorno != null)
                {
                    _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao)}", retorno, false);
                    throw new RetornoPadraoException(retorno);
                }
            }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Passes an empty string as the base class's third argument and builds the UtilCommon used
        /// for zip encoding.
        /// </summary>
        public SatEmissao(ILoggerAdapter logger, string api, ClientCoreDBContext db)
            : base(logger, api, string.Empty, db)
        {
            _logger = logger;
            _utilCommon = new UtilCommon(db, logger);
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Must run before GeraXmlDadosVenda. The CNPJ is read through a cast to DadosNFCe, which
        /// throws if the object is of another type.
        /// </summary>
        public void CarregaDadosBase(DadosCfe dadosCFe)
        {
            this.config = CarregaConfiguracoes(_db);
            var cnpjEmit = ((DadosNFCe)dadosCFe).CNPJ;
            this.emissor = GetDadosEmissor(cnpjEmit);
            _dadosVenda = dadosCFe;
            _versaoLayout = dadosCFe.versaoLayout;
        }

        /// <summary>
        /// The CNPJ is settled by the validation loop before the other checks run. The SAT fields
        /// and environment are filled only after all checks pass, so the XML is built from the
        /// final sale data.
        /// </summary>
        public (string xmlAssinado, string xmlEncodado) GeraXmlDadosVenda()
        {
            DateTime dtInicioAutorizacao = DateTime.Now;
            var dadosAutorizacao = new DadosAutorizacao();

            ValidaDadosEEmissorAntesDoEnvioEmissao(dtInicioAutorizacao, ref _dadosVenda, ref dadosAutorizacao);
            CheckIfIssuerIsActive(dtInicioAutorizacao, Produto.SAT);
            CheckIfUserIsInvalid(dtInicioAutorizacao, config);
            CheckEnvironmentType(ref _dadosVenda);
            CheckOfflineMode(config);
            ValidateCfeSatInformation(dtInicioAutorizacao, config, ref _dadosVenda);

            // The end-to-end test code is requested only for a homologation issuer.
            _dadosVenda.codigoTesteFimAFim = UtilizaTesteFimAFim(emissor.Ambiente_Homologacao == 1);
            _dadosVenda.email = ValidateEmailEmit(_dadosVenda.email);

            // Issuer and layout checks; a failure is rethrown as RetornoPadraoException carrying
            // the built response.
            var (erro, concentradorPadrão) = PrimeirasVerificacoes(emissor);
            if (erro)
            {
                throw new RetornoPadraoException(concentradorPadrão.ret_padrao);
            }

            EnviarDadosVendaDefineInformacoesBasicasSat(ref _dadosVenda);
            EnviarDadosVendaDefineAmbienteDeExecucao(ref _dadosVenda);

            var midCadastro = _utilRetorno.TransformaDadosEmissorEmMidCadastro(emissor);
            var (erroXML, mensagemErroXML, sXML) = EnviarDadosVendaCriaEValidaSchemaXml(_dadosVenda, midCadastro);

            // A schema failure throws the FalhaSchema code with the validator's message appended
            // to its description.
            if (erroXML)
            {
                throw new RetornoPadraoException(new RetornoPadrao
                {
                    cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema),
                    xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) + mensagemErroXML
                });
            }

            // Returns the XML both raw and zip-encoded.
            var xmlEncodado = _utilCommon.EncodeToZIP(sXML);

            _logger.LogAsInformation("Tempo Geração XML " + proxyutil.Tempo_Processamento(dtInicioAutorizacao), sXML, true);
            return (sXML, xmlEncodado);
        }

        /// <summary>
        /// Maps an exception to the standard communication response.
        /// </summary>
        public RetornoPadrao RetornoPadraoException(Exception ex)
            => RetornaExceptionComunicacaoPadrao(ex);

        /// <summary>
        /// Splits the reply on '|' and parses it under the EnviarDadosVenda layout before
        /// processing and persisting it.
        /// </summary>
        public RetornoPadrao TrataRetornoSat(RetornoSat retornoSat)
        {
            var retorno = retornoSat.Retorno.Split(Convert.ToChar("|"));
            var ret_sat = Parse("EnviarDadosVenda", retorno);
            return TrataRetornoAutorizacaoSAT(ret_sat, retornoSat).ret_padrao;
        }

        /// <summary>
        /// Delegates to the base class's email validation; the same check is applied to the reply's
        /// email when the pending row is queued.
        /// </summary>
        public string ValidateEmailEmit(string email)
            => ValidateEmail(email);
        #endregion
        #endregion
    }
}
