using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Invoice numbering of a branch and series.
    /// </summary>
    public class FATURAMENTO_SEQUENCIAIS
    {
        public string FILIAL { get; set; }
        public string SERIE_NF { get; set; }
    }
}
