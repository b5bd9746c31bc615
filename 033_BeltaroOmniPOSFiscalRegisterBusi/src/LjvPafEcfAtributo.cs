/*
 * Business-layer subclass of its model that adds nothing but a parameterless constructor calling
 * the base one.
 */
using Beltaro.OmniPOS.Base.Business;


namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvPafEcfAtributo : LjvPafEcfAtributoModel
    {
        public LjvPafEcfAtributo(): base() { }
    }
}
