using System.Collections.Generic;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class Util
    {
        #region Códigos de rejeição do cancelamento fora do prazo
        /// <summary>
        /// SEFAZ rejection codes of a cancellation asked for after the legal deadline (220: authorized
        /// more than the allowed time ago; 501: late cancellation request). Such a note can only be
        /// cancelled by substitution (event 110112). No parameter holds these codes, so bPesquisa
        /// only keeps the form of the other code lists.
        /// </summary>
        public List<string> Codigos_Rejeicao_Cancelamento_Fora_Prazo(bool bPesquisa = true)
        {
            return new List<string> { "220", "501" };
        }
        #endregion
    }
}
