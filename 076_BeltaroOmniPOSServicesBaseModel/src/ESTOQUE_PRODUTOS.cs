using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Stock of a product and color at a branch.
    /// </summary>
    public class ESTOQUE_PRODUTOS
    {
        public string FILIAL { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
    }
}
