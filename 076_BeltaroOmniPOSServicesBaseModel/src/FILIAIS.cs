using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Branch: its name (the key other tables refer to) and its code.
    /// </summary>
    public class FILIAIS
    {
        public string FILIAL { get; set; }
        public string COD_FILIAL { get; set; }
    }
}
