using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// The stored-history lookup the concentrator controller calls on UtilCommon and no file held:
    /// written after the net10 twin (083's UtilCommon).
    /// </summary>
    public partial class UtilCommon
    {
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

    }
}
