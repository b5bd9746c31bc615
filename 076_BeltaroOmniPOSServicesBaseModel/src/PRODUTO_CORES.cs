using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Color of a product, keyed by product and color code.
    /// </summary>
    public class PRODUTO_CORES
    {
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
    }
}
