/*
 * Builds SOAP 1.2 request envelopes by text substitution into one template. The state code, data
 * version and batch XML given to the constructor fill the header and body. Each of the four Get
 * methods differs only in the namespace constant it writes into the header and body elements.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class CommunicationWebServiceSEFAZ
    {
        #region Properties

        protected string CodigoUF { get; set; }

        protected string VersaoDados { get; set; }

        protected string XmlLote { get; set; }

        #endregion

        #region Ctor

        public CommunicationWebServiceSEFAZ(string codigoUF, string versaoDados, string xmlLote)
        {
            CodigoUF = codigoUF;
            VersaoDados = versaoDados;
            XmlLote = xmlLote;
        }

        #endregion

        private const string _urlCabecalhoAutorizacao = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao";
        private const string _urlCabecalhoConsulta = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta2";
        private const string _urlCabecalhoEvento = "http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento";
        private const string _urlCabecalhoInutilizacao = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2";

        /// <summary>
        /// Replace swaps every occurrence, so the namespace fills both nfeCabecMsg and nfeDadosMsg.
        /// The batch is inserted last, so text inside it is never scanned for the other
        /// placeholders. Values go in unescaped, so XmlLote must already be a well-formed XML
        /// fragment.
        /// </summary>
        public string GetNFCeAutorizacaoCommunication() => _soapFormatCommunication.Replace("@urlCabecalho", _urlCabecalhoAutorizacao).Replace("@cUF", CodigoUF).Replace("@versaoDados", VersaoDados).Replace("@dadosLote", XmlLote);

        public string GetNFCeConsultaCommunication() => _soapFormatCommunication.Replace("@urlCabecalho", _urlCabecalhoConsulta).Replace("@cUF", CodigoUF).Replace("@versaoDados", VersaoDados).Replace("@dadosLote", XmlLote);

        public string GetNFCeEventoCommunication() => _soapFormatCommunication.Replace("@urlCabecalho", _urlCabecalhoEvento).Replace("@cUF", CodigoUF).Replace("@versaoDados", VersaoDados).Replace("@dadosLote", XmlLote);

        public string GetNFCeInutilizacaoCommunication() => _soapFormatCommunication.Replace("@urlCabecalho", _urlCabecalhoInutilizacao).Replace("@cUF", CodigoUF).Replace("@versaoDados", VersaoDados).Replace("@dadosLote", XmlLote);

        /// <summary>
        /// Placeholders start with @ and are replaced literally. A property left null makes Replace
        /// remove its placeholder, which leaves an empty element.
        /// </summary>
        const string _soapFormatCommunication = @"<?xml version=""1.0"" encoding=""UTF-8""?><soap12:Envelope xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""><soap12:Header><nfeCabecMsg xmlns=""@urlCabecalho""><cUF>@cUF</cUF><versaoDados>@versaoDados</versaoDados></nfeCabecMsg></soap12:Header><soap12:Body><nfeDadosMsg xmlns=""@urlCabecalho"">@dadosLote</nfeDadosMsg></soap12:Body></soap12:Envelope>";

    }
}
