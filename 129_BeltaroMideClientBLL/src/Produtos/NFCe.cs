using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// The NFC-e of the store client: each operation the POS asks for (issue, consult, cancel,
    /// void, and their XML forms) is checked here (the issuer must be stored, a login too), sent
    /// as JSON to the central's api/NFCWebApi, and its return is recorded in RetornoAutorizacoes
    /// (Util.Salva_Retorno_Autorizacao) before it goes back to the POS. A central that cannot be
    /// reached answers the catalogue error ErroComunicacaoMID. NFC-e has no manifestation, so those
    /// operations are not supported. Written from its callers (the client's NFCeController and
    /// NFCeIntegrador) the way NFEntrada, beside it, hands its operations to the central; the
    /// contingency sends (the CF-e SAT answered among them) and its own XML follow the net10 twin (083's NFCe).
    /// </summary>
    public class NFCe : AbstractProduto, IOperacoes, IAutoriza, IConsulta, ICancela, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml
    {
        private const int idProdutoC = (int)Produto.NFCe;

        public string sNomeArquivoLog = "NFCe" + DateTime.Today.ToString("yyyyMMdd") + DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// The POS's request, set by the controller before each call.
        /// </summary>
        public HttpRequestMessage request { get; set; }

        /// <summary>
        /// Set when the consultation comes from the fiscal integrator's pass over its notes.
        /// </summary>
        public bool bConsulta_NFCe_Integrador_Central { get; set; }

        public RetornoPadrao Autoriza(DadosNFCe dadosVenda)
        {
            return Autoriza(dadosVenda, false);
        }

        /// <summary>
        /// blnForcaEnvio: send even when the client would hold the note back; every note is sent
        /// to the central here.
        /// </summary>
        public RetornoPadrao Autoriza(DadosNFCe dadosVenda, bool blnForcaEnvio)
        {
            UtilCommon.DtInicioAutorizacao = DateTime.Now;
            return Envia("NFCe.Autoriza", "api/NFCWebApi/EnviaNFCe", dadosVenda, dadosVenda == null ? null : dadosVenda.CNPJ,
                Tipo_Processamento.Autorizacao, dadosVenda == null ? 0 : dadosVenda.nNF, dadosVenda == null ? 0 : dadosVenda.serie);
        }

        public RetornoPadrao AutorizaXml(DadosXml dadosXml, bool blnForcaEnvio = false)
        {
            UtilCommon.DtInicioAutorizacao = DateTime.Now;
            return Envia("NFCe.AutorizaXml", "api/NFCWebApi/EnviaNFCeXml", dadosXml, null, Tipo_Processamento.Autorizacao, null, null);
        }

        /// <summary>
        /// consultaGeral asks the central for the note wherever it stands (ConsultaNFCeGeral);
        /// otherwise the plain consultation. The other flags are the POS's and are kept by the
        /// central's answer.
        /// </summary>
        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = false, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            return Envia("NFCe.Consulta", consultaGeral ? "api/NFCWebApi/ConsultaNFCeGeral" : "api/NFCWebApi/ConsultaNFCe", dadosConsulta,
                dadosConsulta == null ? null : dadosConsulta.CNPJ, Tipo_Processamento.Consulta, dadosConsulta == null ? 0 : dadosConsulta.nNF, dadosConsulta == null ? 0 : dadosConsulta.serie);
        }

        public RetornoPadrao ConsultaXml(DadosXml dadosXml)
        {
            return Envia("NFCe.ConsultaXml", "api/NFCWebApi/ConsultaNFCeXml", dadosXml, null, null, null, null);
        }

        public RetornoPadrao Cancela(DadosEvento dadosCancelamento)
        {
            return Envia("NFCe.Cancela", "api/NFCWebApi/CancelaNFCe", dadosCancelamento, null, Tipo_Processamento.Cancelamento, null, null);
        }

        public RetornoPadrao CancelaXml(DadosXml dadosXml)
        {
            return Envia("NFCe.CancelaXml", "api/NFCWebApi/CancelaNFCeXml", dadosXml, null, null, null, null);
        }

        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao)
        {
            return Envia("NFCe.Inutiliza", "api/NFCWebApi/InutilizaNFCe", dadosInutilizacao, dadosInutilizacao == null ? null : dadosInutilizacao.CNPJ,
                Tipo_Processamento.Inutilizacao, dadosInutilizacao == null ? 0 : dadosInutilizacao.nNFIni, dadosInutilizacao == null ? 0 : dadosInutilizacao.serie);
        }

        public RetornoPadrao InutilizaXml(DadosXml dadosXml)
        {
            return Envia("NFCe.InutilizaXml", "api/NFCWebApi/InutilizaNFCeXml", dadosXml, null, null, null, null);
        }

        /// <summary>
        /// The reason a note was cancelled, as the central keeps it; null when it cannot be asked.
        /// </summary>
        public DadosAgendamentoCancelamento ConsultaNFCeCancelada(DadosConsulta dadosConsulta)
        {
            try
            {
                return JsonConvert.DeserializeObject<DadosAgendamentoCancelamento>(EnviaCentral("NFCe.ConsultaNFCeCancelada", "api/NFCWebApi/ConsultaNFCeCancelada", dadosConsulta));
            }
            catch (Exception ex)
            {
                Log("NFCe.ConsultaNFCeCancelada", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), null);
                return null;
            }
        }

        /// <summary>
        /// The notes whose status the central changed since the consultation's date.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            return JsonConvert.DeserializeObject<List<NotaDetalheRetorno>>(EnviaCentral("NFCe.GetByStatusAlteracao", "api/NFCWebApi/GetByStatusAlterado", dadosConsulta));
        }

        /// <summary>
        /// The last note number of the series: the higher of the notes recorded here and the
        /// central's.
        /// </summary>
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            DateTime dtInicio = DateTime.Now;
            DadosAutorizacao dadosAutorizacao = new DadosAutorizacao();
            string vsURL = "";
            retorno = ValidaDadosAntesEnvio(new DadosConsulta { CNPJ = CNPJ }, ref vsURL, ref dadosAutorizacao, CNPJ);
            if (retorno != null)
                return retorno;

            int iSerie;
            int.TryParse(serie, out iSerie);
            long ultimaLocal = new RetornoAutorizacoesBLL().GetRetornoAutorizacoes()
                .Where(f => f.id_produto == idProdutoC && f.cnpj == CNPJ && f.serie == iSerie)
                .Select(f => f.numeroNota).DefaultIfEmpty(0).Max();

            retorno = new RetornoPadrao();
            try
            {
                long ultimaCentral;
                PreparaComunicacao();
                long.TryParse(comunicacao.ExecutaHttp(TipoHttp.GET, "api/MIDWebApi/GetUltimaNota", "?idProduto=" + idProdutoC + "&CNPJ=" + CNPJ + "&serie=" + serie), out ultimaCentral);
                retorno.cStat = msgErros.RetornaCodErro(CodErro.ConsultaSucesso);
                retorno.xMotivo = msgErros.RetornaDescErro(CodErro.ConsultaSucesso);
                retorno.UltimoDocumento = Math.Max(ultimaLocal, ultimaCentral).ToString();
            }
            catch (Exception ex)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, ex.Message);
            }
            retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            Log("NFCe.GetUltimaNota", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            return retorno;
        }

        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            return Envia("NFCe.GetValidadeCertificado", "api/MIDWebApi/ValidadeCertificado", dadosConsulta, dadosConsulta == null ? null : dadosConsulta.CNPJ, null, null, null);
        }

        public RetornoPadrao Manifesta(DadosEvento dadosManifestacao)
        {
            throw new NotSupportedException();
        }

        public RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao)
        {
            throw new NotSupportedException();
        }

        public RetornoPadrao ManifestaXml(DadosXml dadosXml)
        {
            throw new NotSupportedException();
        }

        public RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The sale comes as the zipped JSON of a DadosNFCe (JsonCompactado): unpacked, it goes
        /// through the normal authorization as a first attempt (after 083's AutorizaCompactadoAsync).
        /// </summary>
        public RetornoPadrao AutorizaCompactado(DadosNFCe dadosVendaCompactado)
        {
            if (dadosVendaCompactado == null || string.IsNullOrEmpty(dadosVendaCompactado.JsonCompactado))
                return Autoriza(null);
            return Autoriza(JsonConvert.DeserializeObject<DadosNFCe>(utilRetorno.DecodeFromZIP(dadosVendaCompactado.JsonCompactado)));
        }

        /// <summary>
        /// An EPEC contingency correction: tpEmis 4 is forced and the sale then goes through the
        /// regular authorization (after 083's AutorizaCorrecaoEpecAsync).
        /// </summary>
        public RetornoPadrao AutorizaCorrecaoEPEC(DadosNFCe dadosVenda)
        {
            if (dadosVenda != null)
                dadosVenda.tpEmis = 4;
            return Autoriza(dadosVenda, false);
        }

        /// <summary>
        /// The consultation of the SAP integration: asked at the given address, as a plain
        /// consultation (not the POS's).
        /// </summary>
        public RetornoPadrao ConsultaSAP(DadosConsulta dadosConsulta, string sURLConsultaEspecifica)
        {
            if (!string.IsNullOrEmpty(sURLConsultaEspecifica))
                sURL_Especifica = sURLConsultaEspecifica;
            return Consulta(dadosConsulta, false, true);
        }

        /// <summary>
        /// Hands one stored note to the central's guard of the fiscal integrator's notes (not as
        /// the POS's).
        /// </summary>
        public RetornoPadrao GuardaNFCeIntegrador(VALNENEX.RetornoAutorizacoes nota)
        {
            return Integrador().GuardaNFCeIntegrador(DateTime.Now, new List<VALNENEX.RetornoAutorizacoes>() { nota }, false);
        }

        /// <summary>
        /// The POS hands an XML it got elsewhere (an authorized note, a voiding or a cancellation
        /// event) for the central to keep: its issuer (emit/CNPJ, else the CNPJ of the access key)
        /// must be stored here and active; only the central's M0075 counts as kept (after 083's
        /// GuardaNFCe).
        /// </summary>
        public RetornoPadrao GuardaNFCe(Models.GuardaXml guardaXml)
        {
            DateTime dtInicio = DateTime.Now;
            Log("NFCe.GuardaNFCe", "GuardaXML", guardaXml);
            try
            {
                if (guardaXml == null)
                    return retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                if (string.IsNullOrWhiteSpace(guardaXml.xml))
                    return retorno = msgErros.RetornaErro(CodErro.ProcessamentoFalha, "Não foi informado o xml");

                string cnpj = utiltransfomadores.GetConteudoTag(utiltransfomadores.GetConteudoTag(guardaXml.xml, "emit"), "CNPJ");
                if (string.IsNullOrEmpty(cnpj))
                {
                    string chave = utiltransfomadores.GetConteudoTag(guardaXml.xml, "chNFe");
                    if (string.IsNullOrEmpty(chave))
                        return retorno = msgErros.RetornaErro(CodErro.ProcessamentoFalha, "Xml não é válido");
                    cnpj = Common.Util.GetCNPJByChave(chave);
                }

                emitente = new emitBLL().GetEmitByCNPJ(cnpj);
                if (emitente == null)
                    return retorno = msgErros.RetornaErro(CodErro.EmissorNaoExiste, "");

                emissor = JsonConvert.DeserializeObject<DadosEmissor>(emitente.dadosEmissor);
                if (emissor.Inativo == 1)
                {
                    retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                    retorno.cStat = "M0002";
                    retorno.xMotivo = "O CNPJ está inativo para emissão";
                    return retorno;
                }

                // Only the zipped distribution XML is set on the record handed to the integrator.
                var nota = new VALNENEX.RetornoAutorizacoes { xml_enviado = utilRetorno.EncodeToZIP(guardaXml.xml) };
                retorno = Integrador().GuardaNFCeIntegrador(DateTime.Now, new List<VALNENEX.RetornoAutorizacoes>() { nota }, true);
                if (retorno == null || retorno.cStat != "M0075")
                    return retorno = msgErros.RetornaErro(CodErro.ProcessamentoFalha, "Não é possível guardar Xml no momento");
                return retorno = msgErros.RetornaErro(CodErro.ProcessamentoOK);
            }
            finally
            {
                Log("NFCe.GuardaNFCe", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            }
        }

        /// <summary>
        /// Sends again a note held in contingency (an autorizacoesPendentes row of the NFC-e still
        /// pending authorization, cancellation or voiding): the row is marked as being sent first,
        /// so a second call for it finds nothing; its stored XML (or the stored cancellation /
        /// voiding request) goes to the central; an "M" answer outside the final ones puts it back
        /// to pending three minutes ahead, any other answer marks it sent. A row whose issuer is
        /// not stored is answered EmissorNaoExiste and closed as invalid (after 083's twin).
        /// </summary>
        public override RetornoPadrao AutorizaContingencia(long idContingencia)
        {
            DateTime dtInicio = DateTime.Now;
            int iPendente = StatusContingencia.Pendente.GetHashCode();
            int iPendente_Cancelamento = StatusContingencia.Pendente_Cancelamento.GetHashCode();
            int iPendente_Inutilizacao = StatusContingencia.Pendente_Inutilizacao.GetHashCode();

            var autorizacoesBLL = new autorizacoesPendentesBLL();
            var contingencia = autorizacoesBLL.QueryContingenciaOff(idProdutoC).Where(w => w.Id_autorizacao == idContingencia &&
                                    (w.Lx_status == iPendente || w.Lx_status == iPendente_Cancelamento || w.Lx_status == iPendente_Inutilizacao)).FirstOrDefault();
            if (contingencia == null)
            {
                retorno = msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idContingencia.ToString());
                Log("NFCe.AutorizaContingencia", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
                return retorno;
            }

            VALNENEX.emit emissorAuto = new emitBLL().GetQuery().Where(w => w.Id_emit == contingencia.Id_emit).FirstOrDefault();
            if (emissorAuto == null)
            {
                retorno = msgErros.RetornaErro(CodErro.EmissorNaoExiste, "ID do Serviço=" + idContingencia.ToString());
                contingencia.Lx_status = StatusContingencia.XmlAutCancInvalido.GetHashCode();
                contingencia.dataLimite = DateTime.Now;
                contingencia.retorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                autorizacoesBLL.AtualizarAutorizacao(contingencia);
                Log("NFCe.AutorizaContingencia", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
                return retorno;
            }

            int iEnviado;
            if (contingencia.Lx_status == iPendente)
            {
                contingencia.Lx_status = StatusContingencia.Enviando.GetHashCode();
                iEnviado = StatusContingencia.Enviado.GetHashCode();
            }
            else if (contingencia.Lx_status == iPendente_Cancelamento)
            {
                contingencia.Lx_status = StatusContingencia.Enviando_Cancelamento.GetHashCode();
                iEnviado = StatusContingencia.Enviado_Cancelamento.GetHashCode();
            }
            else
            {
                contingencia.Lx_status = StatusContingencia.Enviando_Inutilizacao.GetHashCode();
                iEnviado = StatusContingencia.Enviado_Inutilizacao.GetHashCode();
            }
            int iPendenteOriginal = contingencia.Lx_status == StatusContingencia.Enviando.GetHashCode() ? iPendente
                : contingencia.Lx_status == StatusContingencia.Enviando_Cancelamento.GetHashCode() ? iPendente_Cancelamento : iPendente_Inutilizacao;
            contingencia.dataLimite = DateTime.Now;
            autorizacoesBLL.AtualizarAutorizacao(contingencia);

            if (!string.IsNullOrEmpty(contingencia.URL_Autorizacao))
                sURL_Especifica = contingencia.URL_Autorizacao;

            bool bXml = contingencia.Evento_XML == "S";
            if (iPendenteOriginal == iPendente)
                retorno = AutorizaXml(new DadosXml { xml = contingencia.xml }, true);
            else if (iPendenteOriginal == iPendente_Cancelamento)
                retorno = bXml ? CancelaXml(JsonConvert.DeserializeObject<DadosXml>(contingencia.json_canc_inut))
                               : Cancela(JsonConvert.DeserializeObject<DadosEvento>(contingencia.json_canc_inut));
            else
                retorno = bXml ? InutilizaXml(JsonConvert.DeserializeObject<DadosXml>(contingencia.json_canc_inut))
                               : Inutiliza(JsonConvert.DeserializeObject<DadosInutilizacao>(contingencia.json_canc_inut));

            // Only "M"-prefixed answers outside this list are retried: the row goes back to
            // pending three minutes ahead. Any other answer marks it sent.
            if (retorno != null && !string.IsNullOrEmpty(retorno.cStat) && retorno.cStat.Substring(0, 1) == "M" &&
                !new[] { "M0013", "M0015", "M0025", "M0026", "M0049", "M0066", "M0027", "M0009", "M0065", "M0704", "M0031", "M0034" }.Contains(retorno.cStat))
            {
                contingencia.dataLimite = DateTime.Now.AddMinutes(3d);
                contingencia.Lx_status = iPendenteOriginal;
            }
            else
            {
                contingencia.dataLimite = DateTime.Now;
                contingencia.Lx_status = iEnviado;
            }
            if (!string.IsNullOrEmpty(_dadosAutorizacao.sURL_Autorizacao))
                contingencia.URL_Autorizacao = _dadosAutorizacao.sURL_Autorizacao;
            contingencia.retorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            autorizacoesBLL.AtualizarAutorizacao(contingencia);

            Log("NFCe.AutorizaContingencia", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            return retorno;
        }

        /// <summary>
        /// Sends to the central a CF-e the SAT answered while the central was out of reach (an
        /// autorizacoesPendentes row of the CF-e, pending its sale or its cancellation): the SAT's
        /// stored answer is read back; a sale whose XML is not the row's issuer's ends in error;
        /// the central's M0057 (sale) or M0058 (cancellation) closes the row, any other answer keeps
        /// it pending five minutes ahead. A row whose issuer is not stored ends in error (after
        /// 083's twin).
        /// </summary>
        public override RetornoPadrao AutorizaContingenciaSAT(long idContingencia)
        {
            int iPendente = StatusContingencia.Pendente.GetHashCode();
            int iPendente_Cancelamento = StatusContingencia.Pendente_Cancelamento.GetHashCode();

            var autorizacoesBLL = new autorizacoesPendentesBLL();
            var autorizacao = autorizacoesBLL.QueryContingenciaOff((int)Produto.CF_eSAT).Where(w => w.Id_autorizacao == idContingencia &&
                                    (w.Lx_status == iPendente || w.Lx_status == iPendente_Cancelamento)).FirstOrDefault();
            if (autorizacao == null)
                return msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idContingencia.ToString());

            bool bVenda = autorizacao.Lx_status == iPendente;
            VALNENEX.emit config = new emitBLL().GetQuery().Where(w => w.Id_emit == autorizacao.Id_emit).FirstOrDefault();
            if (config == null)
            {
                retorno.cStat = bVenda ? "M0057" : "M0058";
                retorno.xMotivo = "Emissor não está cadastrado no BD";
                autorizacao.Lx_status = StatusContingencia.Error.GetHashCode();
                autorizacao.retorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                autorizacoesBLL.AtualizarAutorizacao(autorizacao);
                return retorno;
            }

            DadosXml dadosXml = new DadosXml { xml = autorizacao.xml, numeroCaixa = autorizacao.serie, Email_SAT = autorizacao.email_SAT };
            SAT sat = new SAT("Consulta_Protocolo", string.Empty, sThread);
            // The SAT's raw answer is stored zipped, its fields separated by '|'.
            string[] retornoSAT_DECODE = utilRetorno.DecodeFromZIP(autorizacao.retorno_SAT).Split('|');
            Retorno_SAT retornoSAT;
            if (bVenda)
            {
                retornoSAT = sat.Parse("EnviarDadosVenda", retornoSAT_DECODE);
                var CheckXmlError = utilRetorno.CheckXmlIsValid(retornoSAT.arquivoCFeBase64, config.CNPJ, retornoSAT.chaveConsulta);
                if (!string.IsNullOrWhiteSpace(CheckXmlError))
                {
                    retorno.cStat = "M0057";
                    retorno.xMotivo = "Cnpj do Xml retornado pelo aparelho Sat é inválido " + CheckXmlError;
                    autorizacao.Lx_status = StatusContingencia.Error.GetHashCode();
                    autorizacao.retorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                    autorizacoesBLL.AtualizarAutorizacao(autorizacao);
                    return retorno;
                }
                string nNF = "", serie = "";
                utilRetorno.GetNumberAndSerial(retornoSAT, ref nNF, ref serie, false);
                retorno = sat.Retorno_Autorizacao("1", retornoSAT, nNF, serie);
            }
            else
            {
                retornoSAT = sat.Parse("CancelarUltimaVenda", retornoSAT_DECODE);
                retorno = sat.Retorno_Cancelamento("1", retornoSAT, utiltransfomadores.GetConteudoTag(retornoSAT.arquivoCFeBase64, "ide"));
            }

            dadosXml.DataHoraAutorizacao_SAT = retorno.dhRetorno;
            dadosXml.Descricao_Status_SAT = retorno.xMotivo;
            dadosXml.Status_SAT = retorno.cStat;
            dadosXml.xmlDistribuicao_SAT = retorno.XmlCompactado;
            dadosXml.xURLDanfe_SAT = retorno.xUrlDanfe;
            retorno = EnviaCFe(bVenda ? "NFCe.EnviaCFe" : "NFCe.CancelaCFe", bVenda ? "api/NFCWebApi/EnviaCFeCompactado" : "api/NFCWebApi/CancelaCFeCompactado", dadosXml);

            if (retorno.cStat == (bVenda ? "M0057" : "M0058"))
                autorizacao.Lx_status = bVenda ? StatusContingencia.Enviado.GetHashCode() : StatusContingencia.Cancelado.GetHashCode();
            else
            {
                autorizacao.dataLimite = DateTime.Now.AddMinutes(5d);
                autorizacao.Lx_status = bVenda ? iPendente : iPendente_Cancelamento;
            }
            autorizacao.retorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            autorizacoesBLL.AtualizarAutorizacao(autorizacao);
            return retorno;
        }

        /// <summary>
        /// A CF-e the SAT answered (its sale or its cancellation) sent to the central as the JSON of
        /// its DadosXml, zipped, in one unnamed form field, without its XML; a failed check is only
        /// logged, the send goes ahead (after 083's twins EnviaCFe and CancelaCFe).
        /// </summary>
        private RetornoPadrao EnviaCFe(string sMetodo, string sAPI, DadosXml dadosXml)
        {
            DateTime dtInicio = DateTime.Now;
            Log(sMetodo, "Solicitação", dadosXml);
            string vsURL = "";
            DadosAutorizacao dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidaDadosAntesEnvio(dadosXml, ref vsURL, ref dadosAutorizacao);
            if (retorno != null)
                Log(sMetodo, proxyutil.TempoRetornoProcessamento(dtInicio) + "Erro na Validação", retorno);
            dadosXml.xml = null;
            try
            {
                PreparaComunicacao(Convert.ToInt16(dmvProcessamento_URL.GUARDA_CFE.Value));
                retorno = JsonConvert.DeserializeObject<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, sAPI,
                    "=" + System.Web.HttpUtility.UrlEncode(utilRetorno.EncodeToZIP(JsonConvert.SerializeObject(dadosXml, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }))),
                    "application/x-www-form-urlencoded", 3, 0, false));
            }
            catch (Exception ex)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, ex.Message);
            }
            Log(sMetodo, proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            return retorno;
        }

        /// <summary>
        /// A note whose authorization got no answer (notaProcessoIncompleto, still pending): the
        /// central is asked to cancel or void it (RecebeNotasProcessoIncompleto, one number, the
        /// justification "Cancelamento de NFC-e" plus the last error asked for it). The row is
        /// marked sent before the call and back to pending when the central answers M0073. A row
        /// whose issuer is not stored, or whose outcome already went back to the POS, is closed
        /// (Cancelado) without a call and answers null, as does a row not pending (after 083's
        /// twin).
        /// </summary>
        public override RetornoPadrao AutorizaProcessoIncompleto(long idNota)
        {
            var dal = new DAL.notaProcessoIncompletoDAL();
            var query = dal.GetQuery().Where(w => w.id_nota == idNota).FirstOrDefault();
            if (query == null)
                return msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idNota.ToString());

            if (query.lx_status_nota != StatusNotaProcessoIncompleto.Pendente.GetHashCode())
                return null;

            var emissorNota = new emitBLL().GetQuery().Where(f => f.Id_emit == query.id_emit).FirstOrDefault();
            if (emissorNota == null || (query.Controle_Retorno_PDV.HasValue && query.Controle_Retorno_PDV.Value == 1))
            {
                query.lx_status_nota = StatusNotaProcessoIncompleto.Cancelado.GetHashCode();
                query.data = DateTime.Now;
                dal.Update(query);
                return null;
            }

            query.data = DateTime.Now;
            query.lx_status_nota = StatusNotaProcessoIncompleto.Enviado.GetHashCode();
            dal.Update(query);

            long nNF = Convert.ToInt64(query.numeroNota);
            int serie = Convert.ToInt16(query.serie);
            var solicitada = new DAL.notassolicitadasDAL().GetQuery()
                .Where(f => f.id_produto == idProdutoC && f.numeroNota == nNF && f.serie == serie && f.cnpj == emissorNota.CNPJ)
                .OrderByDescending(f => f.data_solicitacao).FirstOrDefault();
            string msg = solicitada == null || string.IsNullOrWhiteSpace(solicitada.erro) ? "" : " " + solicitada.erro.Trim();

            var oInutiliza = new DadosAgendamento
            {
                nNF = nNF,
                nNF_Fim = nNF,
                CNPJ = emissorNota.CNPJ,
                serie = serie,
                xJust = "Cancelamento de NFC-e" + msg,
                IdProduto = idProdutoC,
                permiteInutilizarContingencia = true,
                IndicaInutilizacao = false
            };
            try
            {
                retorno = JsonConvert.DeserializeObject<RetornoPadrao>(EnviaCentral("NFCe.AutorizaProcessoIncompleto", "api/MIDWebApi/RecebeNotasProcessoIncompleto", oInutiliza));
            }
            catch (Exception ex)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, ex.Message);
            }

            if (retorno != null && retorno.cStat == "M0073")
            {
                query.lx_status_nota = StatusNotaProcessoIncompleto.Pendente.GetHashCode();
                query.data = DateTime.Now;
                dal.Update(query);
            }
            return retorno;
        }

        private NFCeIntegrador Integrador()
        {
            return new NFCeIntegrador(new configuracoesBLL().GetConfiguracoesDTO(), new MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores(), new requisicaoIntegradorBLL(), new RetornoAutorizacoesBLL(), new comunicacoesBLL())
            {
                sThread = sThread,
                NomeArquivoLog = sNomeArquivoLog
            };
        }

        public RetornoPadrao RecebeNF(DadosXml dadosXML)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// One operation: the checks, the call to the central and the record of its return. The
        /// note's number and series come from the request, else from the returned access key;
        /// tipo null records nothing.
        /// </summary>
        private RetornoPadrao Envia(string sMetodo, string sAPI, object dados, string sCNPJ, Tipo_Processamento? tipo, long? nNF, int? serie)
        {
            DateTime dtInicio = DateTime.Now;
            Log(sMetodo, "Solicitação", dados);

            string vsURL = "";
            DadosAutorizacao dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidaDadosAntesEnvio(dados, ref vsURL, ref dadosAutorizacao, sCNPJ);
            if (retorno != null)
            {
                if (!string.IsNullOrEmpty(CarregarNovoEmissor))
                    sCarregar_Novo_Emissor = CarregarNovoEmissor;
                Log(sMetodo, proxyutil.TempoRetornoProcessamento(dtInicio) + "Erro na Validação", retorno);
                return retorno;
            }
            if (emissor != null && emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                Log(sMetodo, proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
                return retorno;
            }

            try
            {
                retorno = JsonConvert.DeserializeObject<RetornoPadrao>(EnviaCentral(sMetodo, sAPI, dados));
            }
            catch (Exception ex)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, ex.Message);
            }

            if (tipo != null && retorno != null && !string.IsNullOrEmpty(retorno.cStat))
            {
                string cnpj = string.IsNullOrEmpty(sCNPJ) ? emitente.CNPJ : sCNPJ;
                long numero = nNF.GetValueOrDefault();
                int numeroSerie = serie.GetValueOrDefault();
                if (numero == 0 && !string.IsNullOrEmpty(retorno.chNFe))
                {
                    long.TryParse(Common.Util.GetnfNumeroByChave(retorno.chNFe), out numero);
                    int.TryParse(Common.Util.GetSerieByChave(retorno.chNFe), out numeroSerie);
                    cnpj = Common.Util.GetCNPJByChave(retorno.chNFe);
                }
                if (numero != 0)
                    new Common.Util().Salva_Retorno_Autorizacao(sThread, Produto.NFCe, tipo.Value, numero, numeroSerie, cnpj, JsonConvert.SerializeObject(dados), retorno, _dadosAutorizacao.sURL_Autorizacao);
            }

            Log(sMetodo, proxyutil.TempoRetornoProcessamento(dtInicio, comunicacao == null ? null : comunicacao.Tempo_Autenticacao, comunicacao == null ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Sends the object as JSON to the central and gives back its answer's text.
        /// </summary>
        private string EnviaCentral(string sMetodo, string sAPI, object dados)
        {
            PreparaComunicacao();
            return comunicacao.ExecutaHttp(TipoHttp.POST, sAPI, JsonConvert.SerializeObject(dados, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8", 3, 0, false);
        }

        private void PreparaComunicacao(int? iTipoProcessamento = null)
        {
            _dadosAutorizacao.iTipoProcessamento = iTipoProcessamento ?? Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
            RetornoPadrao semEndereco = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
            if (semEndereco != null)
                throw new Exception(semEndereco.xMotivo);
        }

        private void Log(string sMetodo, string sMensagem, object oObjeto)
        {
            geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = sMetodo, Mensagem = sMensagem, oObjeto = oObjeto });
        }
    
        /// <summary>
        /// The note's XML built here, without sending it: through the central's XmlSefaz (089, the
        /// same transformer the central signs with), checked against the schema, zipped into the
        /// answer with its key (after 083's twin, which builds it through 096's net10 copy).
        /// </summary>
        public RetornoPadrao GeraXML(DadosNFCe dadosVenda)
        {
            var emitente = new emitBLL().GetEmitByCNPJ(dadosVenda.CNPJ);
            if (emitente == null)
                return msgErros.RetornaErro(CodErro.EmissorNaoExiste);
            emissor = JsonConvert.DeserializeObject<DadosEmissor>(emitente.dadosEmissor);
            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                return retorno;
            }

            // A missing environment is taken from the issuer.
            if (dadosVenda.tpAmb == 0)
                dadosVenda.tpAmb = emissor.Ambiente;

            var sefaz = new Beltaro.MID6600.BO.SEFAZ.Transformadores.XmlSefaz(dadosVenda.tpAmb.ToString(), Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe);
            var cadastro = utilRetorno.TransformaDadosEmissorEmMidCadastro(emissor);
            var xmlGerado = sefaz.TransformarAutorizacao(dadosVenda, cadastro, dadosVenda.versao, false, null, emissor.IdTokenGov, emissor.Token, emissor.Ambiente_Homologacao == 1);
            // Only the NFe element up to infNFe is validated, so the closing tags are appended.
            var xml = utiltransfomadores.RetornarConteudoEntre(xmlGerado, "<NFe", "</infNFe>") + "</infNFe></NFe>";
            var schemaValido = utiltransfomadores.Valida_Schema_NFCe(xml, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schemas"));
            if (!string.IsNullOrEmpty(schemaValido))
                return new RetornoPadrao { cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema), xMotivo = msgErros.RetornaErro(CodErro.FalhaSchema).xMotivo + schemaValido };

            retorno = msgErros.RetornaErro(CodErro.XmlGeradoComSucesso);
            retorno.chNFe = sefaz.Chave;
            retorno.XmlCompactado = new Beltaro.MID6600.BO.Comunicacao.UtilComunicacao().EncodeToZIP(xmlGerado);
            return retorno;
        }
}
}
