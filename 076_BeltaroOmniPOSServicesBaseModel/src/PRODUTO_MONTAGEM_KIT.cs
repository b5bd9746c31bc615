using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// One component of a kit: the kit product and color, and the component product and color.
    /// </summary>
    public class PRODUTO_MONTAGEM_KIT
    {
        public string KIT_PRODUTO { get; set; }
        public string KIT_COR_PRODUTO { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
    }
}
