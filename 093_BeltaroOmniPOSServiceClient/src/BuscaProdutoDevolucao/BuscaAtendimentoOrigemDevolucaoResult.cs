using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.BuscaProdutoDevolucao
{
    /// <summary>
    /// Reply of the terminal searched for the sale a returned product came from: the sales found
    /// and the ECF operation of the sale found.
    /// </summary>
    public class BuscaAtendimentoOrigemDevolucaoResult
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        public List<LjvAtendimento> LjvAtendimento { get; set; }
        public LjvEcfOperacao LjvEcfOperacao { get; set; }
    }
}
