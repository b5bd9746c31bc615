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
    /// net10 twin (083's NFCe) does more locally (contingency, its own XML), which stays out.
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
        /// An issuer the central serves but not yet loaded here, for the controller to load.
        /// </summary>
        public string sCarregar_Novo_Emissor { get; set; } = "";

        /// <summary>
        /// Whether the issuers must be reloaded after the call, and which CNPJs.
        /// </summary>
        public bool blnAtualiza_Emissores { get; set; }

        public string sRecarregar_CNPJ { get; set; } = "";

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

        private void PreparaComunicacao()
        {
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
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
    }
}
