/*
 * Declares the integrator's NFC-e operations. Authorize, consult, cancel and void each take their
 * own request object and return a RetornoIntegrador, alongside routines for storing notes and
 * correcting cancellations.
 */
using Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using System;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface INFCeIntegrador
    {
        RetornoIntegrador Autoriza(AutorizaNFCeIntegrador autorizaNFCeIntegrador);
        
        RetornoIntegrador Consulta(ConsultaNFCeIntegrador consultaNFCeIntegrador);

        RetornoIntegrador Cancelar(CancelaNFCeIntegrador cancelaNFCeIntegrador);

        RetornoIntegrador Inutilizar(InutilizaNFCeIntegrador inutilizaNFCeIntegrador);

        bool GuardaNFCeIntegrador();

        /// <summary>
        /// This overload takes a start time and the notes to store and returns a RetornoPadrao; PDV
        /// integration stays off unless the flag is passed.
        /// </summary>
        RetornoPadrao GuardaNFCeIntegrador(DateTime dtInicio, List<Beltaro.Mid_e.Client.VALNENEX.RetornoAutorizacoes> notasParaGuarda, bool bIntegracaoPDV = false);

        bool CorrecaoCancelamentos();
    }
}
