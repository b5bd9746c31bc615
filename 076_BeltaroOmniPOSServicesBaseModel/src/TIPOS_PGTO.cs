using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Payment type, keyed by its code.
    /// </summary>
    public class TIPOS_PGTO
    {
        public string TIPO_PGTO { get; set; }
    }
}
