using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Retail customer type, keyed by its name.
    /// </summary>
    public class CLIENTE_VAR_TIPOS
    {
        public string TIPO_VAREJO { get; set; }
    }
}
