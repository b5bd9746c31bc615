using System;
using Beltaro.OmniPOS.WalletPayment;

namespace Beltaro.OmniPOS.Sale.Business.Wallet
{
    /// <summary>
    /// The digital wallet's contract and discount lookups the wallet payment asks before it is
    /// offered. The wallet service is outside this build (nothing in the tree holds its contracts
    /// or discounts): no contract is active and no discount is found.
    /// </summary>
    public class Wallet : IDisposable
    {
        /// <summary>Whether the wallet named has an active contract with the store: none here.</summary>
        public bool BuscaContratoAtivo(string wallet)
        {
            return false;
        }

        /// <summary>The wallet discount active for the store's CNPJ: none here (no result).</summary>
        public WalletDiscountPaymentResult BuscaDescontoAtivo(string cnpjLoja)
        {
            return null;
        }

        public void Dispose()
        {
        }
    }
}
