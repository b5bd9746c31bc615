using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.StockFilePAFECF
{
    public class StockFilePAFECFResult
    {
        public bool Resultado { get; set; }
        public List<string> MensagemErro { get; set; }
    }
}
