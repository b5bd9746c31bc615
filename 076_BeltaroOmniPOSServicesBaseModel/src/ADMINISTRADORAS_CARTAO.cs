using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Card administrator, keyed by its code.
    /// </summary>
    public class ADMINISTRADORAS_CARTAO
    {
        public string CODIGO_ADMINISTRADORA { get; set; }
    }
}
