/*
 * Wraps wallet lookups for the sale screen. CanExecute asks whether an active contract exists for
 * the parameter, and BuscaDescontoAtivo fetches the active discount for a store CNPJ. Each call
 * uses a fresh Wallet that is disposed afterwards.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business.Wallet;
using Beltaro.OmniPOS.WalletPayment;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class ExecuteWalletPaymentCommand : IExecuteWalletPaymentCommand, ICommand
    {
        #region Fields
        private SaleViewModel _ViewModel;

        /// <summary>
        /// Holds the Wallet of the latest call. Each call replaces it and disposes it in a finally
        /// block, so no instance is reused across calls.
        /// </summary>
        Wallet wallet;
        #endregion

        #region Constructor
        public ExecuteWalletPaymentCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }
        #endregion

        #region Methods

        #region ICommand Members
        public event System.EventHandler CanExecuteChanged;

        /// <summary>
        /// The parameter must be non-null, since its ToString value is the lookup key. The Wallet
        /// is disposed even when the lookup throws.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            wallet = new Wallet();
            try
            {
                return wallet.BuscaContratoAtivo(parameter.ToString());
            }
            finally
            {
                wallet?.Dispose();
            }
        }

        public void Execute(object parameter)
        {
        }

        public WalletDiscountPaymentResult BuscaDescontoAtivo(string cnpjLoja)
        {
            wallet = new Wallet();
            try
            {
                return wallet.BuscaDescontoAtivo(cnpjLoja);
            }
            finally
            {
                wallet?.Dispose();
            }
        }
        #endregion
        #endregion
    }
}
