/*
 * Forwards each Web API action to one shared NFe instance and returns its result. Most actions
 * follow one sequence. First they call NFe. Then they ask Reenviar whether that instance reported
 * a pending issuer in sCarregar_Novo_Emissor. If Servicos.Carrega_Emissor loads that issuer
 * cleanly, the action calls itself once more with the retry flag false; if the load fails, the
 * result becomes a LOJA_NAO_CADASTRADA_NA_AUTORIZADORA error. Many actions then run
 * UpdateIssuerData, which passes the instance's CNPJ reload list to Servicos. The result lives in
 * the field oRetorno, which Reenviar may overwrite, so the order call, Reenviar, return matters.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.Service;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client
{
    [WebAPIFilters]
    public class NFeController : ApiController
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor can alias
        /// this object into _nfe. Actions call through nfe, while Reenviar and UpdateIssuerData
        /// read state through _nfe; both are the same object.
        /// </summary>
        NFe nfe = new NFe();

        readonly Geracao_Log _geracaoLog = null;
        readonly NFe _nfe = null;
        /// <summary>
        /// A hex tag built once per controller instance from Proxy.Util. Only the
        /// GetByStatusAlteracao error log uses it.
        /// </summary>
        private String _thread;

        Dados_log dadosLog;
        /// <summary>
        /// Holds the current action's result. Reenviar writes its error here, which is how the
        /// RetornoPadrao actions return that error instead of the NFe result.
        /// </summary>
        RetornoPadrao oRetorno;

        public NFeController()
        {
            _thread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());
            _nfe = nfe;
            _geracaoLog = new Geracao_Log();

            dadosLog = new Dados_log();
            oRetorno = null;
        }

        /// <summary>
        /// Returns true only when three things hold: retrying is allowed, a pending issuer was
        /// reported, and Servicos.Carrega_Emissor returned a blank message. Example: with the flag
        /// true, sCarregar_Novo_Emissor holding a CNPJ and Carrega_Emissor returning "", the result
        /// is true. The same CNPJ with a non-blank message gives false and puts the error in
        /// oRetorno.
        /// </summary>
        private Boolean Reenviar(Boolean bReenviar_Falta_CNPJ)
        {
            Boolean lReenviar;
            String sEmissor;
            String sMensagem_Aviso;

            // The nested call made after a successful load passes false here, so recursion stops
            // after one retry.
            if (!bReenviar_Falta_CNPJ)
                return false;

            // Segue a execução das mensagens: Verifica se agora para esse CNPJ existem parâmetros carregados pela Autorizadora
            if (string.IsNullOrEmpty(_nfe.sCarregar_Novo_Emissor))
                return false;
            
            sEmissor = _nfe.sCarregar_Novo_Emissor;
            // The pending issuer is cleared before loading, so it is consumed once. A later check
            // on this instance will not load it again, whether or not this load succeeds.
            _nfe.sCarregar_Novo_Emissor = "";
            sMensagem_Aviso = Servicos.Carrega_Emissor(sEmissor);
            if (String.IsNullOrWhiteSpace(sMensagem_Aviso))
                lReenviar = true;
            else
            {
                lReenviar = false;
                Erros oErros = new Erros();
                // The loader's message is the error's only argument. The NFe result already stored
                // in oRetorno is discarded.
                oRetorno = oErros.RetornaErro(CodErro.LOJA_NAO_CADASTRADA_NA_AUTORIZADORA, new String[] { sMensagem_Aviso });
            }

            return lReenviar;
        }

        /// <summary>
        /// Does nothing unless the NFe instance raised blnAtualiza_Emissores. Otherwise it hands
        /// that instance's CNPJ reload list to Servicos and sets Servicos' own update flag, leaving
        /// the flag on _nfe unchanged.
        /// </summary>
        private void UpdateIssuerData()
        {
            if (!_nfe.blnAtualiza_Emissores)
                return;

            Servicos.listatCNPJRecarregar = _nfe.sRecarregar_CNPJ;
            Servicos.blnAtualiza_Emissores = true;
        }

        #region Métodos REST

        /// <summary>
        /// Método para enviar o XML para ser assinado com o certificado
        /// </summary>
        /// <param name="dadosXml">Dados que deseja assinar com o nodo raiz</param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao AssinarXML(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            // This is the first attempt. Its result may be replaced by the retry's result or by
            // Reenviar's error.
            oRetorno = nfe.AssinarXML(dadosXml);

            // After a successful issuer load, the action reruns with the flag false, and the inner
            // call's result replaces the outer one.
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AssinarXML(dadosXml, false);

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.AtorInteressado(dadosEvento);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AtorInteressado(dadosEvento, false);

            return oRetorno;
        }

        /// <summary>
        /// Método para envio da nota para aprovação
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao Autoriza(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            // The second argument is false here; AutorizaERecebeNFeEntrada makes the same call
            // with true.
            oRetorno = nfe.Autoriza(dadosXml, false);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Autoriza(dadosXml, false);

            // When a retry happened, this runs once inside the inner call and again here, so
            // Servicos receives the reload list twice.
            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AutorizaDpec(long idContingencia)
        {
            // Passes straight through, with no retry check and no issuer update.
            return nfe.AutorizaDpec(idContingencia);
        }

        [HttpPost]
        public RetornoPadrao AutorizaERecebeNFeEntrada(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Same sequence as Autoriza, except nfe.Autoriza receives true as its second argument.
            oRetorno = nfe.Autoriza(dadosXml, true);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AutorizaERecebeNFeEntrada(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        /// <summary>
        /// Método para envio da nota para aprovação
        /// </summary>
        /// <param name="dadosPdv"></param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao AutorizaJSON(DadosNFe dadosPdv, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Takes structured NFe data rather than XML, with the same retry and issuer-update
            // sequence.
            oRetorno = nfe.AutorizaJSON(dadosPdv);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AutorizaJSON(dadosPdv, false);

            UpdateIssuerData();

            return oRetorno;
        }

        /// <summary>
        /// Método para cancelamento de NFe
        /// </summary>
        /// <param name="dadosCancelamento">Dados de cancelamento da nota que deseja cancelar</param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao Cancela(DadosEvento dadosCancelamento, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Same call, retry and issuer-update sequence as Autoriza, for an event input.
            oRetorno = nfe.Cancela(dadosCancelamento);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Cancela(dadosCancelamento, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.CancelaNFeXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CancelaNFeXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao CancelaXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.CancelaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CancelaXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        /// <summary>
        /// Método para envio de carta de correção de NFe
        /// </summary>
        /// <param name="dadosEvento">Dados do evento de correção</param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao CartaCorrecao(DadosEvento dadosEvento, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.CartaCorrecao(dadosEvento);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CartaCorrecao(dadosEvento, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.CartaCorrecaoNFeXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CartaCorrecaoNFeXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao CartaCorrecaoXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.CartaCorrecaoXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CartaCorrecaoXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        /// <summary>
        /// Método para consultar nota
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, Boolean bReenviar_Falta_CNPJ = true)
        {
            // The five boolean options are fixed for this action, and callers cannot change them.
            oRetorno = nfe.Consulta(dadosConsulta, true, false, true, true, false);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Consulta(dadosConsulta, false);

            UpdateIssuerData();

            return oRetorno;
        }
        
        /// <summary>
        /// Consulta de cadastro SEFAZ.
        /// </summary>
        [HttpPost]
        public RetornoConsultaCadastral ConsultaCadastro(DadosConsultaCadastral dadosConsulta, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Returns only the NFe result or the retry result. The error Reenviar may store in
            // oRetorno does not reach this caller, and no issuer update follows.
            var resultado = nfe.ConsultaCadastro(dadosConsulta);

            if (Reenviar(bReenviar_Falta_CNPJ))
                resultado = ConsultaCadastro(dadosConsulta, false);

            return resultado;
        }

        [HttpPost]
        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.ConsultaNFeXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = ConsultaNFeXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao ConsultaXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            oRetorno = nfe.ConsultaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = ConsultaXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        /// <summary>
        /// Método para envio dos dados da EFD-Reinf
        /// </summary>
        /// <param name="dadosEDFReinf"></param>
        /// <returns>Lista de retornos do envio</returns>
        [HttpPost]
        public List<Retorno_EDFReinf> Envia_EFD_Reinf(Dados_EDFReinf dadosEDFReinf, Boolean bReenviar_Falta_CNPJ = true)
        {
            List<Retorno_EDFReinf> lstRetorno;

            // As in ConsultaCadastro, the list from NFe or from the retry is returned, and
            // oRetorno is not read.
            lstRetorno = nfe.Envia_EFD_Reinf(dadosEDFReinf);

            if (Reenviar(bReenviar_Falta_CNPJ))
                lstRetorno = Envia_EFD_Reinf(dadosEDFReinf, false);

            return lstRetorno;
        }

        /// <summary>
        /// Método para gerar o XML das notas fiscais.
        /// </summary>
        /// <param name="dadosPdv"></param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao GeraXML(DadosNFe dadosPdv, Boolean bReenviar_Falta_CNPJ = true)
        {
            // bReenviar_Falta_CNPJ is accepted but never read, so no retry check or issuer update
            // follows.
            oRetorno = nfe.GeraXML(dadosPdv);

            return oRetorno;
        }

        /// <summary>
        /// Retorna os dados básicos das NFe com Status de Alteração
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            try
            {
                // A null, empty or whitespace CNPJ throws here and passes through the catch below,
                // so it is logged before reaching the caller. A null dadosConsulta fails on this
                // same access and is logged the same way.
                if (string.IsNullOrWhiteSpace(dadosConsulta.CNPJ))
                    throw new ApplicationException("É necessário informar o CNPJ.");

                return nfe.GetByStatusAlteracao(dadosConsulta);
            }
            catch (Exception e)
            {
                // Queues a log entry tagged with this instance's thread hex and the method name.
                // The entry holds the message plus the full exception text including the stack
                // trace, and is also kept in dadosLog.
                _geracaoLog.EntrarNaFilaNFCe(dadosLog = new Dados_log { Thread = _thread, Metodo = "NFeController.GetByStatusAlteracao", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // still sees the failure after it is logged.
                throw;
            }
        }

        [HttpPost]
        public CabecalhoChavesDestinacao GetChaves_Destinacao(ConsultaDestinacao consultaDestinacao, Boolean bReenviar_Falta_CNPJ = true)
        {
            return new CabecalhoChavesDestinacao();
        }

        /// <summary>
        /// Método para obter as chaves de manifestação
        /// </summary>
        /// <param name="consultaDestinacao"></param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public CabecalhoChavesDestinacao GetChaves_Manifestacao(ConsultaDestinacao consultaDestinacao, Boolean bReenviar_Falta_CNPJ = true)
        {
            CabecalhoChavesDestinacao lstRetorno;
            
            // Returns the NFe result or the retry result. A failed issuer load leaves the first
            // result in place, since only oRetorno receives the error.
            lstRetorno = nfe.GetChaves_Manifestacao(consultaDestinacao);

            if (Reenviar(bReenviar_Falta_CNPJ))
                lstRetorno = GetChaves_Manifestacao(consultaDestinacao, false);

            return lstRetorno;
        }

        [HttpGet]
        public RetornoPadrao GetUltimaNota(String CNPJ, String serie)
        {
            // Takes CNPJ and serie from the query string and passes them through, with no retry or
            // issuer update.
            return nfe.GetUltimaNota(CNPJ, serie);
        }

        /// <summary>
        /// Método para inutilizar o intervalo de notas
        /// </summary>
        /// <param name="dadosInutilizacao">Dados da Inutilização</param>
        /// <returns>Objeto de retorno da função</returns>
        [HttpPost]
        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Same call, retry and issuer-update sequence as the other RetornoPadrao actions.
            oRetorno = nfe.Inutiliza(dadosInutilizacao);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Inutiliza(dadosInutilizacao, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Same sequence as Inutiliza, with XML input routed to the NFe XML variant.
            oRetorno = nfe.InutilizaNFeXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = InutilizaNFeXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao InutilizaXml(DadosXml dadosXml, Boolean bReenviar_Falta_CNPJ = true)
        {
            // Same sequence as InutilizaNFeXml, calling the plain XML variant.
            oRetorno = nfe.InutilizaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = InutilizaXml(dadosXml, false);

            UpdateIssuerData();

            return oRetorno;
        }
        #endregion
    }
}
