using System;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// The check of the products' stock information for the fiscal files (PAF-ECF records P2 and
    /// E2) failed.
    /// </summary>
    public class StockErrorException : Exception
    {
        public StockErrorException(string message) : base(message) { }
    }
}
