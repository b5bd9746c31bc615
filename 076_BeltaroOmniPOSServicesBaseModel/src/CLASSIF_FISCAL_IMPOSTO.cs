using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Tax of a range of fiscal classifications in a state.
    /// </summary>
    public class CLASSIF_FISCAL_IMPOSTO
    {
        public string CLASSIF_FISCAL_INICIAL { get; set; }
        public string CLASSIF_FISCAL_FINAL { get; set; }
        public byte ID_IMPOSTO { get; set; }
        public string UF { get; set; }
    }
}
