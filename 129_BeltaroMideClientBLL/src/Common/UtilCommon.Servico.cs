using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// The members of UtilCommon that the service's controllers and threads call and no file held:
    /// written after the net10 twin (083's UtilCommon).
    /// </summary>
    public partial class UtilCommon
    {
        /// <summary>
        /// The error texts of a damaged database file.
        /// </summary>
        private readonly List<string> MsgBDCorrompido = new List<string>
        {
            "The database disk image is malformed"
        };

        /// <summary>
        /// Picks what is kept of a note for the ERP/SAP integration: the distribution XML of an
        /// authorized, cancelled or voided note. False when the answer's cStat is none of those.
        /// </summary>
        public bool DefineXML(RetornoPadrao oRetorno, ref string XML_Distribuicao, ref string XML_Evento)
        {
            try
            {
                if (LstCodigosIntegracaoSAPAutorizacao.Contains(oRetorno.cStat) ||
                    LstCodigosIntegracaoSAPCancelamento.Contains(oRetorno.cStat) ||
                    LstCodigosIntegracaoSAPInutilizacao.Contains(oRetorno.cStat))
                {
                    // The central's answer here carries one XML (XmlCompactado) and no separate
                    // event XML (083's twin takes XmlEventoCompactado for a cancellation), so
                    // XML_Evento stays as the caller gave it.
                    XML_Distribuicao = oRetorno.XmlCompactado;
                    return true;
                }
            }
            catch
            {
                // ignored
            }

            return false;
        }

        /// <summary>
        /// Makes the folder when missing. The return is inverted: false when the folder exists or
        /// was made (or no path is given), true when it could not be made.
        /// </summary>
        public bool CreateSettingsDirectory(string diretorio)
        {
            if (string.IsNullOrWhiteSpace(diretorio))
                return false;
            try
            {
                if (new DirectoryInfo(diretorio).Exists)
                    return false;

                Directory.CreateDirectory(diretorio);
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// The stored request of a protocol for either API: the latest one processed, else the
        /// latest still processing, else the latest of either; null when the protocol has none.
        /// </summary>
        public RetornoJSONConcentradorSAT ConsultaHistorico(string Protocolo, string sAPIAutoriza, string sAPICancela)
        {
            historicoJsonDAL oHistoricoDAL = new historicoJsonDAL();
            IList<Beltaro.Mid_e.Client.VALNENEX.historicoJson> oHistoricos = oHistoricoDAL.GetByProtocolo(Protocolo);

            if (oHistoricos == null)
                return null;

            Beltaro.Mid_e.Client.VALNENEX.historicoJson oJSON = oHistoricos.LastOrDefault(f => f.status == Beltaro.Mid_e.Client.DAL.Util.SAT_Correto && (f.API == sAPIAutoriza || f.API == sAPICancela))
                ?? oHistoricos.LastOrDefault(f => f.status == Beltaro.Mid_e.Client.DAL.Util.SAT_Processando && (f.API == sAPIAutoriza || f.API == sAPICancela))
                ?? oHistoricos.LastOrDefault(f => f.API == sAPIAutoriza || f.API == sAPICancela);

            if (oJSON == null)
                return null;

            RetornoJSONConcentradorSAT oRetorno = new RetornoJSONConcentradorSAT
            {
                retJSON = ConvertObjectBMDjson2DSjson(oHistoricoDAL.GetHistoricoJson2Json(oJSON))
            };
            return CompactaCamposRetornoPadraoConcentradorSAT(oRetorno);
        }

        /// <summary>
        /// True when the error text is one of a damaged database file (a known text containing it).
        /// </summary>
        public bool ValidaBDCorrompido(string MsgErro)
        {
            return !string.IsNullOrEmpty(MsgBDCorrompido.Find(f => f.Contains(MsgErro)));
        }

        /// <summary>
        /// The coupon's number (nCFe) and SAT series (nserieSAT) read from the SAT's answer, by the
        /// ide tag or, for a malformed XML, by the raw text; both empty without a coupon. With
        /// generateException a missing number or series throws.
        /// </summary>
        public void GetNumberAndSerial(Retorno_SAT ret_sat, ref string numeroCf, ref string serieCf, bool generateException)
        {
            numeroCf = "";
            serieCf = "";
            if (string.IsNullOrWhiteSpace(ret_sat.arquivoCFeBase64))
                return;

            UtilTransfomadores utilTransfomadores = new UtilTransfomadores();
            string sIde = utilTransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "ide");

            if (string.IsNullOrWhiteSpace(sIde) && ret_sat.arquivoCFeBase64.Contains("<ide>"))
                sIde = utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<ide>", "</ide>") + "</ide>";

            numeroCf = utilTransfomadores.GetConteudoTag(sIde, "nCFe");
            if (string.IsNullOrWhiteSpace(numeroCf) && ret_sat.arquivoCFeBase64.Contains("<nCFe>"))
                numeroCf = utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<nCFe>", "</nCFe>").Replace("<nCFe>", "");

            if (string.IsNullOrWhiteSpace(numeroCf) & generateException)
                throw new Exception("Retorno do Sat não tem número do cupom fiscal");

            serieCf = utilTransfomadores.GetConteudoTag(sIde, "nserieSAT");
            if (string.IsNullOrWhiteSpace(serieCf) && ret_sat.arquivoCFeBase64.Contains("<nserieSAT>"))
                serieCf = utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<nserieSAT>", "</nserieSAT>").Replace("<nserieSAT>", "");

            if (string.IsNullOrWhiteSpace(serieCf) & generateException)
                throw new Exception("Retorno do Sat não tem série do cupom fiscal");
        }

        /// <summary>
        /// The host's name, IP address and MAC address (Util.GetHostInfo).
        /// </summary>
        public IList<string> GetHostInfo()
        {
            return Util.GetHostInfo();
        }
    }
}
