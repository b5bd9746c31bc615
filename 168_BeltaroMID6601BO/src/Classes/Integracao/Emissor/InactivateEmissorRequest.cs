using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// Issuer inactivation request: the base fields plus the products to end (none: the whole issuer)
    /// and the end of the notice period, the date their use ends.
    /// </summary>
    [Serializable]
    public class InactivateEmissorRequest : AutomacaoEmissor
    {
        public List<int> Produtos { get; set; }
        public Nullable<DateTime> TerminoAvisoPrevio { get; set; }
    }
}
