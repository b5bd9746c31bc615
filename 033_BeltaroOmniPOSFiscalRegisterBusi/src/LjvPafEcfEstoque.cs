/*
 * Business-layer subclass of its model whose only member is a parameterless constructor forwarding
 * to the base.
 */
using Beltaro.OmniPOS.Base.Business;


namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvPafEcfEstoque : LjvPafEcfEstoqueModel
    {
        public LjvPafEcfEstoque(): base() { }        
    }
}
