/*
 * Holds one string value behind a plain read-write property.
 */
namespace Beltaro.OmniPOS.OnlinePayment
{
    public class WalletPaykit
    {
        private string _Cnpj;
        /// <summary>
        /// Set stores any value, including null, without validation.
        /// </summary>
        public string Cnpj { get { return _Cnpj; } set { _Cnpj = value; } }
    }
}
