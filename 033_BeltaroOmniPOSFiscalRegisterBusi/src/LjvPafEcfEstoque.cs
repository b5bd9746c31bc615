using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.Model;
using Beltaro.OmniPOS.Resources;


namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Adds no members of its own; everything comes from LjvPafEcfEstoqueModel.
    /// </summary>
    public class LjvPafEcfEstoque : LjvPafEcfEstoqueModel
    {
        public LjvPafEcfEstoque(): base() { }        
    }
}
