using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Price table, keyed by its code.
    /// </summary>
    public class TABELAS_PRECO
    {
        public string CODIGO_TAB_PRECO { get; set; }
    }
}
