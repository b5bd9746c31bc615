using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// The NF-e of the store client: each operation the POS asks for (issue from an XML or a JSON,
    /// consult, cancel, correction letter, void, interested party, signing, the issuer's
    /// registration, EFD-Reinf, the keys to manifest, and their XML forms) is checked here (the
    /// issuer must be stored, a login too), sent as JSON to the central's api/NFWebApi and its
    /// return recorded in RetornoAutorizacoes (Util.Salva_Retorno_Autorizacao) before it goes back
    /// to the POS, as NFCe beside it does. Written from its callers (the client's NFeController),
    /// after the net10 twin (083's NFe), which does more locally (its own XML) and stays out.
    /// </summary>
    public class NFe : AbstractProduto
    {
        private const int idProdutoC = (int)Produto.NFe;

        public string sNomeArquivoLog = "NFe" + DateTime.Today.ToString("yyyyMMdd") + DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// bRecebeNFeEntrada: the issue also records the note as an incoming NF-e of its
        /// recipient at the central (the XML is sent zipped).
        /// </summary>
        public RetornoPadrao Autoriza(DadosXml dadosXml, bool bRecebeNFeEntrada)
        {
            UtilCommon.DtInicioAutorizacao = DateTime.Now;
            if (bRecebeNFeEntrada)
                return Envia("NFe.Autoriza", "api/NFWebApi/EnviaNFeXmlCompactadoeRecebeNFeEntrada", dadosXml, null, Tipo_Processamento.Autorizacao, null, null,
                    dadosXml == null ? null : utilRetorno.EncodeToZIP(dadosXml.xml));
            return Envia("NFe.Autoriza", "api/NFWebApi/EnviaNFe", dadosXml, null, Tipo_Processamento.Autorizacao, null, null);
        }

        public RetornoPadrao AutorizaJSON(DadosNFe dadosPdv)
        {
            UtilCommon.DtInicioAutorizacao = DateTime.Now;
            return Envia("NFe.AutorizaJSON", "api/NFWebApi/EnviaNFeJson", dadosPdv, dadosPdv == null ? null : dadosPdv.CNPJ, Tipo_Processamento.Autorizacao,
                dadosPdv == null ? 0 : dadosPdv.nNF, dadosPdv == null ? 0 : dadosPdv.serie);
        }

        /// <summary>
        /// A note held in DPEC contingency (an autorizacoesPendentes row of the NF-e) issued from
        /// its stored XML: the row is marked as being sent, then sent with the answer kept on it
        /// (after 083's twin).
        /// </summary>
        public RetornoPadrao AutorizaDpec(long idContingencia)
        {
            DateTime dtInicio = DateTime.Now;
            var autorizacoesBLL = new autorizacoesPendentesBLL();
            var notaPendente = autorizacoesBLL.GetContingenciaOffPendentes(idProdutoC).FirstOrDefault(w => w.Id_autorizacao == idContingencia);
            if (notaPendente == null)
            {
                retorno = msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idContingencia.ToString());
            }
            else if (!string.IsNullOrEmpty(notaPendente.xml))
            {
                notaPendente.Lx_status = StatusContingencia.Enviando.GetHashCode();
                autorizacoesBLL.AtualizarAutorizacao(notaPendente);

                retorno = Autoriza(new DadosXml() { xml = notaPendente.xml }, false);
                notaPendente.Lx_status = StatusContingencia.Enviado.GetHashCode();
                notaPendente.retorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                autorizacoesBLL.AtualizarAutorizacao(notaPendente);
            }
            else
            {
                retorno = msgErros.RetornaErro(CodErro.XmlNaoInformado);
            }
            Log("NFe.AutorizaDpec", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            return retorno;
        }

        public RetornoPadrao AssinarXML(DadosXml dadosXml)
        {
            return Envia("NFe.AssinarXML", "api/NFWebApi/AssinarXML", dadosXml, null, null, null, null);
        }

        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            return Envia("NFe.AtorInteressado", "api/NFWebApi/AtorInteressado", dadosEvento, null, null, null, null);
        }

        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = false, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            return Envia("NFe.Consulta", "api/NFWebApi/ConsultaNFe", dadosConsulta, dadosConsulta == null ? null : dadosConsulta.CNPJ, Tipo_Processamento.Consulta,
                dadosConsulta == null ? 0 : dadosConsulta.nNF, dadosConsulta == null ? 0 : dadosConsulta.serie);
        }

        public RetornoPadrao ConsultaXml(DadosXml dadosXml)
        {
            return ConsultaNFeXml(dadosXml);
        }

        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml)
        {
            return Envia("NFe.ConsultaNFeXml", "api/NFWebApi/ConsultaNFeXml", dadosXml, null, null, null, null);
        }

        /// <summary>
        /// The registration of a taxpayer at the state's SEFAZ, asked through the central; null
        /// when the issuer is not known here or the central cannot be asked.
        /// </summary>
        public RetornoConsultaCadastral ConsultaCadastro(DadosConsultaCadastral dadosConsulta)
        {
            try
            {
                return JsonConvert.DeserializeObject<RetornoConsultaCadastral>(EnviaCentral("NFe.ConsultaCadastro", "api/MIDWebApi/ConsultaDadosCadastrais", dadosConsulta));
            }
            catch (Exception ex)
            {
                Log("NFe.ConsultaCadastro", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), null);
                return null;
            }
        }

        public RetornoPadrao Cancela(DadosEvento dadosCancelamento)
        {
            return Envia("NFe.Cancela", "api/NFWebApi/CancelaNFe", dadosCancelamento, null, Tipo_Processamento.Cancelamento, null, null);
        }

        public RetornoPadrao CancelaXml(DadosXml dadosXml)
        {
            return CancelaNFeXml(dadosXml);
        }

        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml)
        {
            return Envia("NFe.CancelaNFeXml", "api/NFWebApi/CancelaNFeXml", dadosXml, null, null, null, null);
        }

        public RetornoPadrao CartaCorrecao(DadosEvento dadosEvento)
        {
            return Envia("NFe.CartaCorrecao", "api/NFWebApi/CartaCorrecaoNFe", dadosEvento, null, null, null, null);
        }

        public RetornoPadrao CartaCorrecaoXml(DadosXml dadosXml)
        {
            return CartaCorrecaoNFeXml(dadosXml);
        }

        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml)
        {
            return Envia("NFe.CartaCorrecaoNFeXml", "api/NFWebApi/CartaCorrecaoNFeXml", dadosXml, null, null, null, null);
        }

        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao)
        {
            return Envia("NFe.Inutiliza", "api/NFWebApi/InutilizaNFe", dadosInutilizacao, dadosInutilizacao == null ? null : dadosInutilizacao.CNPJ,
                Tipo_Processamento.Inutilizacao, dadosInutilizacao == null ? 0 : dadosInutilizacao.nNFIni, dadosInutilizacao == null ? 0 : dadosInutilizacao.serie);
        }

        public RetornoPadrao InutilizaXml(DadosXml dadosXml)
        {
            return InutilizaNFeXml(dadosXml);
        }

        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml)
        {
            return Envia("NFe.InutilizaNFeXml", "api/NFWebApi/InutilizaNFeXml", dadosXml, null, null, null, null);
        }

        public List<Retorno_EDFReinf> Envia_EFD_Reinf(Dados_EDFReinf dadosEDFReinf)
        {
            return JsonConvert.DeserializeObject<List<Retorno_EDFReinf>>(EnviaCentral("NFe.Envia_EFD_Reinf", "api/NFWebApi/Envia_EFD_Reinf", dadosEDFReinf));
        }

        public CabecalhoChavesDestinacao GetChaves_Manifestacao(ConsultaDestinacao consultaDestinacao)
        {
            return JsonConvert.DeserializeObject<CabecalhoChavesDestinacao>(EnviaCentral("NFe.GetChaves_Manifestacao", "api/NFWebApi/Chaves_Manifestacao", consultaDestinacao));
        }

        /// <summary>
        /// The notes whose status the central changed since the consultation's date.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            return JsonConvert.DeserializeObject<List<NotaDetalheRetorno>>(EnviaCentral("NFe.GetByStatusAlteracao", "api/NFWebApi/GetByStatusAlterado", dadosConsulta));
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
            Log("NFe.GetUltimaNota", proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            return retorno;
        }

        /// <summary>
        /// One operation: the checks, the call to the central and the record of its return. The
        /// note's number and series come from the request, else from the returned access key;
        /// tipo null records nothing. corpo, when given, is sent as the body instead of the
        /// object's JSON.
        /// </summary>
        private RetornoPadrao Envia(string sMetodo, string sAPI, object dados, string sCNPJ, Tipo_Processamento? tipo, long? nNF, int? serie, string corpo = null)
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
                retorno = JsonConvert.DeserializeObject<RetornoPadrao>(corpo == null ? EnviaCentral(sMetodo, sAPI, dados) : EnviaCentralCorpo(sAPI, JsonConvert.SerializeObject(corpo)));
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
                    new Common.Util().Salva_Retorno_Autorizacao(sThread, Produto.NFe, tipo.Value, numero, numeroSerie, cnpj, JsonConvert.SerializeObject(dados), retorno, _dadosAutorizacao.sURL_Autorizacao);
            }

            Log(sMetodo, proxyutil.TempoRetornoProcessamento(dtInicio, comunicacao == null ? null : comunicacao.Tempo_Autenticacao, comunicacao == null ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Sends the object as JSON to the central and gives back its answer's text.
        /// </summary>
        private string EnviaCentral(string sMetodo, string sAPI, object dados)
        {
            return EnviaCentralCorpo(sAPI, JsonConvert.SerializeObject(dados, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        private string EnviaCentralCorpo(string sAPI, string corpo)
        {
            PreparaComunicacao();
            return comunicacao.ExecutaHttp(TipoHttp.POST, sAPI, corpo, "application/json; charset=utf-8", 3, 0, false);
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
            geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = sMetodo, Mensagem = sMensagem, oObjeto = oObjeto });
        }
    }
}
