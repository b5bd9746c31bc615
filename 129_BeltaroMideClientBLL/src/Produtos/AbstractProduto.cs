using System;
using System.Linq;
using System.Xml;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Exceptions;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// Shared base of the products (NF-e, NFC-e, incoming NF-e, the fiscal integrator): the log
    /// queue and thread tag, the communication with the central and its authorization data, the
    /// error catalogue, and the check run before sending (the issuer behind the request must be
    /// known here, and a login must be stored). Written from its subclasses, after the net10 twin
    /// (083's AbstractProduto).
    /// </summary>
    public class AbstractProduto
    {
        protected Geracao_Log geracaolog = new Geracao_Log();
        protected Dados_log dadoslog = new Dados_log();
        protected Proxy.Util proxyutil = new Proxy.Util();
        public string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

        protected Comunicacao comunicacao;
        protected Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();
        protected string sURL_Especifica = "";
        protected bool bSomente_URL_Central = false;

        protected RetornoPadrao retorno = new RetornoPadrao();
        protected Erros msgErros = new Erros();
        protected readonly UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        protected readonly UtilCommon utilRetorno = new UtilCommon();

        protected emit emitente;
        protected DadosEmissor emissor;
        protected DateTime? DataAlteracao { get; set; }

        /// <summary>
        /// The CNPJ of an issuer not yet loaded here that the central may serve (server access
        /// allowed), for the caller to load.
        /// </summary>
        public string CarregarNovoEmissor { get; set; }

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
        /// Sending again what was held in contingency, and the notes whose authorization got no
        /// answer: the products that keep such notes (NFCe) do it; the others do not support it.
        /// </summary>
        public virtual RetornoPadrao AutorizaContingencia(long idContingencia)
        {
            throw new NotSupportedException();
        }

        public virtual RetornoPadrao AutorizaContingenciaSAT(long idContingencia)
        {
            throw new NotSupportedException();
        }

        public virtual RetornoPadrao AutorizaProcessoIncompleto(long idNota)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Checks made before sending: the issuer behind the request (cnpjAux, else the object's
        /// CNPJ / chNFe property, else the emit/CNPJ of its xml) must be stored here, and a login
        /// too. vsURL gets the first stored address and dadosAutorizacao the stored login. Returns
        /// null when all is well, else the error to answer.
        /// </summary>
        protected RetornoPadrao ValidaDadosAntesEnvio(object objeto, ref string vsURL, ref DadosAutorizacao dadosAutorizacao, string cnpjAux = null)
        {
            try
            {
                if (objeto == null)
                    return msgErros.RetornaErro(CodErro.DadosJsonNulo);

                string cnpj = GetCnpj(objeto, cnpjAux);

                emitente = new emitBLL().GetEmitByCNPJ(cnpj);
                if (emitente == null)
                {
                    CarregarNovoEmissor = Carrega_Emissor_Acesso_Servidor(cnpj);
                    if (CarregarNovoEmissor.IsNullOrEmpty())
                        return msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" });

                    return msgErros.RetornaErro(CodErro.Carregar_Novo_CNPJ);
                }
                emissor = JsonConvert.DeserializeObject<DadosEmissor>(emitente.dadosEmissor);
                DataAlteracao = emitente.dataAlteracao == null || emitente.dataAlteracao == DateTime.MinValue ? null : emitente.dataAlteracao;

                comunicacoes comun = new comunicacoesBLL().GetAll().FirstOrDefault();
                if (comun == null)
                    return msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste);
                vsURL = comun.URL;

                dadosAutorizacao = new autenticacaoBLL().BuscaDadosAutorizacao(new System.Collections.Generic.List<string> { comun.URL });
                if (dadosAutorizacao == null)
                    return msgErros.RetornaErro(CodErro.DadosAutorizacaoNaoExistem);

                return null;
            }
            catch (RetornoPadraoException ex)
            {
                return ex.RetornoPadrao;
            }
        }

        /// <summary>
        /// The CNPJ only when the main issuer allows access to the server, else empty.
        /// </summary>
        private string Carrega_Emissor_Acesso_Servidor(string cnpj)
        {
            var principal = new emissorPrincipalBLL().GetEmissorPrincipal();
            return principal != null && principal.Indica_Acesso_Servidor == 1 ? cnpj : "";
        }

        private string GetCnpj(object objeto, string cnpj)
        {
            if (!string.IsNullOrWhiteSpace(cnpj))
                return cnpj;

            if (!objeto.ExistsProperty("xml"))
            {
                // A CNPJ property wins over chNFe (the CNPJ is then read from the access key).
                object valor = null;
                if (objeto.ExistsProperty("CNPJ"))
                    valor = objeto.GetPropertyValue("CNPJ");
                else if (objeto.ExistsProperty("chNFe"))
                {
                    object chNFe = objeto.GetPropertyValue("chNFe");
                    valor = chNFe == null || string.IsNullOrWhiteSpace(chNFe.ToString()) ? null : Common.Util.GetCNPJByChave(chNFe.ToString());
                }
                if (valor == null || string.IsNullOrWhiteSpace(valor.ToString()))
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
                return valor.ToString();
            }

            object xmlValor = objeto.GetPropertyValue("xml");
            string xml = xmlValor == null ? null : xmlValor.ToString();
            if (string.IsNullOrWhiteSpace(xml))
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.XmlNaoInformado));
            try
            {
                new XmlDocument().LoadXml(xml);
            }
            catch
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.XmlNaoInformado));
            }

            string cnpjXml = utiltransfomadores.GetConteudoTag(utiltransfomadores.GetConteudoTag(xml, "emit") ?? "", "CNPJ");
            if (string.IsNullOrWhiteSpace(cnpjXml))
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
            return cnpjXml;
        }
    }
}
