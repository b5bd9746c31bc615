using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.StockFilePAFECF
{
    public class StockFilePAFECFResult
    {
        public bool Resultado { get; set; }
        public List<string> MensagemErro { get; set; }
        /// <summary>The master terminal holds the day's stock file.</summary>
        public bool StockFilePAFECFExists { get; set; }
    }
}
