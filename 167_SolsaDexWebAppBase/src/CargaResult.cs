/*
 * Bundles a boolean outcome, an error message and an untyped result object into one settable
 * value.
 */
using System;

namespace SolsaDex.WebApp.Base
{
    public class CargaResult
    {
        public Boolean Resultado { get; set; }
        public String MensagemErro { get; set; }
        public Object ResultObject { get; set; }
    }
}
