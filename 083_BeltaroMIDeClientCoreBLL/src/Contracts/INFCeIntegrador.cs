/*
 * Declares NFC-e operations through the fiscal integrator: authorize, cancel, consult and void
 * each take a request object and return RetornoIntegrador, the type the alias pins to DadosPdvDS.
 */
using Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using System.Collections.Generic;
using RetornoIntegrador = Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface INFCeIntegrador
    {
        #region Métodos Públicos

        RetornoIntegrador Autoriza(AutorizaNFCeIntegrador autorizaNFCeIntegrador);

        RetornoIntegrador Cancelar(CancelaNFCeIntegrador cancelaNFCeIntegrador);

        RetornoIntegrador Consulta(ConsultaNFCeIntegrador consultaNFCeIntegrador);

        bool CorrecaoCancelamentos();

        bool GuardaNFCeIntegrador();

        /// <summary>
        /// This overload works on a given list of RetornoAutorizacoes from a start date and returns
        /// a RetornoPadrao instead of a bool.
        /// </summary>
        RetornoPadrao GuardaNFCeIntegrador(System.DateTime dtInicio, List<RetornoAutorizacoes> notasParaGuarda, bool bIntegracaoPDV = false);

        RetornoIntegrador Inutilizar(InutilizaNFCeIntegrador inutilizaNFCeIntegrador);

        #endregion Métodos Públicos
    }
}
