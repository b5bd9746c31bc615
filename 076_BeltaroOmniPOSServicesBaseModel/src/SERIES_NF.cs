using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Invoice series, keyed by its code.
    /// </summary>
    public class SERIES_NF
    {
        public string SERIE_NF { get; set; }
    }
}
