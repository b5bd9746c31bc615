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

        /// <summary>
        /// The texts of SQLite's errors that tell of a corrupt database file.
        /// </summary>
        private readonly List<string> MsgBDCorrompido = new List<string>
        {
            "The database disk image is malformed"
        };

        /// <summary>
        /// Whether an error's text is one that tells of a corrupt database file (after 083's twin).
        /// </summary>
        public bool ValidaBDCorrompido(string MsgErro)
        {
            return !string.IsNullOrEmpty(MsgBDCorrompido.Find(f => f.Contains(MsgErro)));
        }

        /// <summary>
        /// Creates a folder of the settings when it does not exist; true only when the creation
        /// failed (after 083's twin).
        /// </summary>
        public bool CreateSettingsDirectory(string diretorio)
        {
            if (string.IsNullOrWhiteSpace(diretorio))
                return false;
            try
            {
                if (new DirectoryInfo(diretorio).Exists)
                {
                    return false;
                }

                Directory.CreateDirectory(diretorio);
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// For an answer whose cStat goes to the ERP integration (authorized, cancelled, voided):
        /// the zipped distribution XML, and for a cancellation the zipped event XML, and true;
        /// else false (after 083's twin).
        /// </summary>
        public bool DefineXML(RetornoPadrao oRetorno, ref string XML_Distribuicao, ref string XML_Evento)
        {
            try
            {
                if (LstCodigosIntegracaoSAPAutorizacao.Contains(oRetorno.cStat) ||
                    LstCodigosIntegracaoSAPCancelamento.Contains(oRetorno.cStat) ||
                    LstCodigosIntegracaoSAPInutilizacao.Contains(oRetorno.cStat))
                {
                    XML_Distribuicao = oRetorno.XmlCompactado;

                    if (LstCodigosIntegracaoSAPCancelamento.Contains(oRetorno.cStat))
                    {
                        XML_Evento = oRetorno.XmlEventoCompactado;
                    }
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// This machine's name, IP address and MAC address, in that order.
        /// </summary>
        public IList<string> GetHostInfo()
        {
            return Util.GetHostInfo();
        }

        /// <summary>
        /// The coupon's number (nCFe) and the SAT's serial (nserieSAT) read from the SAT's answer
        /// (its ide, else the tags anywhere in it); empty when the answer holds no coupon. With
        /// generateException a missing one is thrown (after 083's twin).
        /// </summary>
        public void GetNumberAndSerial(Retorno_SAT ret_sat, ref string numeroCf, ref string serieCf, bool generateException = false)
        {
            numeroCf = "";
            serieCf = "";
            if (string.IsNullOrWhiteSpace(ret_sat.arquivoCFeBase64))
                return;

            var utilTransfomadores = new UtilTransfomadores();
            var sIde = utilTransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "ide");
            if (string.IsNullOrWhiteSpace(sIde) && ret_sat.arquivoCFeBase64.Contains("<ide>"))
            {
                sIde = utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<ide>", "</ide>") + "</ide>";
            }

            numeroCf = utilTransfomadores.GetConteudoTag(sIde, "nCFe");
            if (string.IsNullOrWhiteSpace(numeroCf) && ret_sat.arquivoCFeBase64.Contains("<nCFe>"))
            {
                numeroCf = utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<nCFe>", "</nCFe>").Replace("<nCFe>", "");
            }
            if (string.IsNullOrWhiteSpace(numeroCf) && generateException)
            {
                throw new Exception("Retorno do Sat não tem número do cupom fiscal");
            }

            serieCf = utilTransfomadores.GetConteudoTag(sIde, "nserieSAT");
            if (string.IsNullOrWhiteSpace(serieCf) && ret_sat.arquivoCFeBase64.Contains("<nserieSAT>"))
            {
                serieCf = utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<nserieSAT>", "</nserieSAT>").Replace("<nserieSAT>", "");
            }
            if (string.IsNullOrWhiteSpace(serieCf) && generateException)
            {
                throw new Exception("Retorno do Sat não tem série do cupom fiscal");
            }
        }

        /// <summary>
        /// Null when the CF-e's issuer (its emit/CNPJ) and the CNPJ of its key (the SAT's
        /// chaveCfe, then the infCFe Id) are the CNPJ given; else the CNPJ that differs, or
        /// "Não existe Cnpj" when none is read (after 083's twin).
        /// </summary>
        public string CheckXmlIsValid(string arquivoCFeBase64, string cnpj, string chaveCfe)
        {
            var utilTransfomadores = new UtilTransfomadores();
            var sEmit = utilTransfomadores.GetConteudoTag(arquivoCFeBase64, "emit");
            if (string.IsNullOrWhiteSpace(sEmit) && arquivoCFeBase64.Contains("<emit>"))
                sEmit = utilTransfomadores.RetornarConteudoEntre(arquivoCFeBase64, "<emit>", "</emit>") + "</emit>";

            var sInfCFe = utilTransfomadores.GetConteudoTag(arquivoCFeBase64, "infCFe");
            var chaveArquivo = utilTransfomadores.GetConteudoAtributo(sInfCFe, "Id");
            if (string.IsNullOrWhiteSpace(chaveArquivo))
                chaveArquivo = utilTransfomadores.GetConteudoAtributo(utilTransfomadores.RetornarConteudoEntre(arquivoCFeBase64, "<infCFe", "<ide>") + "</infCFe>", "Id");

            foreach (var cnpjLido in new[] { utilTransfomadores.GetConteudoTag(sEmit, "CNPJ"), GetCNPJByChave(chaveCfe.Replace("CFe", "")), GetCNPJByChave((chaveArquivo ?? "").Replace("CFe", "")) })
            {
                if (cnpjLido != cnpj)
                    return string.IsNullOrWhiteSpace(cnpjLido) ? "Não existe Cnpj" : cnpjLido;
            }
            return null;
        }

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
        /// <summary>
        /// Adds to an answer the client's state the point of sale reads: contingency allowed,
        /// receiver's identification demanded in contingency, database found corrupt (after 083's
        /// twin; its excess counts and invalid-login flag have no source in this client).
        /// </summary>
        public void Complementa_Informacoes_Retorno(RetornoPadrao oRetPadrao, Beltaro.Mid_e.Client.VALNENEX.configuracoes config, DadosEmissor emissor)
        {
            if (oRetPadrao == null)
                return;
            oRetPadrao.Central_Contingencia = config != null && config.modoOffline == 1 && emissor != null && emissor.Permite_Contingencia == 1;
            oRetPadrao.ExigeIdentificacaoDestinatarioContingencia = emissor != null && emissor.ExigeIdentificacaoDestinatarioContingencia == true;
            oRetPadrao.BDCorrompido = ValidaPastaBDCorrompido();
        }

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
