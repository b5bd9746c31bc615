using System;
using System.Collections.Generic;
using System.IO;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// The helpers the products and the service's threads call on an instance: the conversions
    /// and key readings that Util holds (handed on to it), the check whether a heavy service may
    /// run now, the day's flag of a corrupt database, and the distribution XML of a note. Written
    /// from its callers, after the net10 twin (083's UtilCommon).
    /// </summary>
    public partial class UtilCommon
    {
        /// <summary>
        /// When the last authorization started; the heavy services wait while one is under way.
        /// </summary>
        public static DateTime DtInicioAutorizacao { get; set; } = DateTime.Now.AddHours(-1);

        /// <summary>
        /// The SEFAZ answer codes (cStat) of a note that goes to the ERP/SAP integration, by what
        /// happened to it: authorized (100, and 150 out of time), cancelled (101 and 151 out of time;
        /// 135 and 155 the cancellation event registered) and voided (102), as 096's CodigosIntegracao
        /// lists them for the net10 twin.
        /// </summary>
        public List<string> LstCodigosIntegracaoSAPAutorizacao { get; } = new List<string> { "100", "150" };

        public List<string> LstCodigosIntegracaoSAPCancelamento { get; } = new List<string> { "101", "135", "151", "155" };

        public List<string> LstCodigosIntegracaoSAPInutilizacao { get; } = new List<string> { "102" };

        public string Base64Encode(string base64EncodedData)
        {
            return Util.Base64Encode(base64EncodedData);
        }

        public string Base64Decode(string base64DecodedData)
        {
            return Util.Base64Decode(base64DecodedData);
        }

        public string ObjectToStringXML(object toXml)
        {
            return Util.ObjectToStringXML(toXml);
        }

        public string DecodeFromZIP(string binario)
        {
            return Util.DecodeFromZIP(binario);
        }

        public string EncodeToZIP(string toEncode)
        {
            return Util.EncodeToZIP(toEncode);
        }

        public string GetCNPJByChave(string chave)
        {
            return Util.GetCNPJByChave(chave);
        }

        public string GetSerieByChave(string chave)
        {
            return Util.GetSerieByChave(chave);
        }

        public string GetnfNumeroByChave(string chave)
        {
            return Util.GetnfNumeroByChave(chave);
        }

        public string GetnfNumeroSATByChave(string chave)
        {
            return Util.GetnfNumeroSATByChave(chave);
        }

        public bool IsInternetConnected()
        {
            return Util.IsInternetConnected();
        }

        public RetornoPadraoConcentradorSAT CompactaCamposRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT oRetorno)
        {
            return Util.CompactaCamposRetornoPadraoConcentradorSAT(oRetorno);
        }

        public RetornoJSONConcentradorSAT CompactaCamposRetornoPadraoConcentradorSAT(RetornoJSONConcentradorSAT oRetorno)
        {
            return Util.CompactaCamposRetornoPadraoConcentradorSAT(oRetorno);
        }

        public json ConvertObjectBMDjson2DSjson(Beltaro.Mid_e.Client.VALNENEX.json oJSON)
        {
            return Util.ConvertObjectBMDjson2DSjson(oJSON);
        }

        public Beltaro.Mid_e.Client.VALNENEX.json ConvertObjectDSjson2BMDjson(json oJSON)
        {
            return Util.ConvertObjectDSjson2BMDjson(oJSON);
        }

        /// <summary>
        /// Whether a heavy service (sMetodo) may run now: always from 03:00 to 05:59; otherwise only
        /// when no authorization started in the last minute or the service's last run is over five
        /// minutes old. A refusal is logged; the caller waits and asks again.
        /// </summary>
        public bool Executar_Servicos(string sMetodo, string sNomeArquivoLog, string sThread, DateTime dtUltimoProcessamento)
        {
            int hora = DateTime.Now.Hour;
            if (hora >= 3 && hora <= 5)
                return true;

            bool executar = DtInicioAutorizacao < DateTime.Now.AddMinutes(-1) || dtUltimoProcessamento < DateTime.Now.AddMinutes(-5);
            if (!executar)
                new Geracao_Log().EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = sMetodo, Mensagem = "Autorização em andamento " + DtInicioAutorizacao.ToString("HH:mm:ss") });
            return executar;
        }

        /// <summary>
        /// Whether today's flag of a corrupt database stands: the file "BD_CORROMPIDO" + yyyyMMdd +
        /// ".TXT" that the service writes in the log folder.
        /// </summary>
        public bool ValidaPastaBDCorrompido()
        {
            string arquivo = "BD_CORROMPIDO" + DateTime.Today.ToString("yyyyMMdd") + ".TXT";
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", arquivo));
        }

        /// <summary>
        /// The note wrapped for distribution (nfeProc) with a protocol built from the return, zipped;
        /// the note is the return's XmlCompactado, else XML. Null when it cannot be built.
        /// </summary>
        public string Transforma_XML_Distribuicao(string XML, RetornoPadrao oRetorno)
        {
            try
            {
                var myUtil = new UtilTransfomadores();
                var xmlDesc = ObjectExtension.IsNullOrEmpty(oRetorno.XmlCompactado) ? XML : DecodeFromZIP(oRetorno.XmlCompactado);
                var Versao = myUtil.GetConteudoAtributoRecursivo(xmlDesc, "versao");

                var nfe1 = "<nfeProc versao=\"" + Versao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">";
                var nfe2 = "<protNFe versao=\"" + Versao +
                           "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infProt><verAplic>Beltaro MID-e</verAplic><chNFe>" +
                           myUtil.GetConteudoAtributoRecursivo(myUtil.GetConteudoTag(xmlDesc, "infNFe"), "Id").Replace("NFe", "") +
                           "</chNFe><dhRecbto>" + oRetorno.dhRetorno + "</dhRecbto><cStat>" + oRetorno.cStat + "</cStat><xMotivo>" + oRetorno.xMotivo + "</xMotivo></infProt></protNFe>";

                return EncodeToZIP(nfe1 + xmlDesc + nfe2 + "</nfeProc>");
            }
            catch
            {
                return null;
            }
        }
    }
}
