/*
 * Declares a class whose only member is a publicly settable XML string.
 */
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO;
using Beltaro.Nfe.DanfeGenerator;

namespace Beltaro.Mid_e.Client.Service
{
    public class clsIntegracaoTeste
    {

        #region Variáveis Globais
        /// <summary>
        /// Null until a caller assigns it; nothing here parses or validates it.
        /// </summary>
        public string XML { get; set; }

        #endregion

    }
}
