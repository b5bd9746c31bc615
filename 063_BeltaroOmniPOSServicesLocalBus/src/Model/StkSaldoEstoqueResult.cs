/*
 * Result envelope holding a success flag, error messages and StkSaldoEstoque records; neither list
 * is initialized here.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Services.LocalBus.Model
{
    public class StkSaldoEstoqueResult
    {
        public bool Resultado { get; set; }
        public List<string> MensagemErro { get; set; }
        public List<StkSaldoEstoque> StkSaldoEstoqueList { get; set; }
    }
}
