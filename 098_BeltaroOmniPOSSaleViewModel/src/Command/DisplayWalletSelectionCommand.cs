using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Pays with a digital wallet: the operator picks the wallet among the active card issuers that
    /// take digital wallets (as the screen lists them), for the amount typed or what is left to pay,
    /// and the payment of the payment type given (the parameter, LjvTipoPgto, else the credit card
    /// type) is taken with that issuer.
    /// </summary>
    public class DisplayWalletSelectionCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public DisplayWalletSelectionCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if ((!_ViewModel.IsValidSale && !_ViewModel.IsValidExchange) || _ViewModel.SaldoAPagar <= 0)
                return;

            var carteiras = (from it in DatabaseModel.Connection.Table<LjvAdmCartao>()
                             where it.Inativo == false && it.IndicaCarteiraDigital == true
                             orderby it.DescAdmCartao
                             select it).ToList();
            if (carteiras.Count == 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não existe carteira digital cadastrada.", Image = MessageWindowImage.Warning });
                return;
            }

            var operation = !_ViewModel.IsValidSale && _ViewModel.IsValidExchange ? _ViewModel.CurrentExchange : _ViewModel.CurrentSale;
            var model = new ChooseTypePaymentWalletModel
            {
                Title = "Carteira digital",
                AvailablePaymentWalletTypes = carteiras.ToDictionary(it => it.IdAdmCartao.ToString(), it => it.DescAdmCartao),
                TotalPayment = operation.ValorPagamento != 0M ? operation.ValorPagamento : operation.SaldoAPagar,
                LjvTipoPgto = parameter as LjvTipoPgto
                              ?? _ViewModel.AvailablePaymentTypes?.FirstOrDefault(it => it.LxIdTipoPgto == (byte)LxTipoPgtoEnum.CartaoCredito)
            };

            var dialog = new ShowDialogWindowCommand(model, typeof(ChooseTypePaymentWalletView), true);
            dialog.DialogClosing += (s, e) =>
            {
                if (e.DialogResult && string.IsNullOrWhiteSpace(model.SelectedPaymentWalletType))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione a carteira digital.", Image = MessageWindowImage.Warning });
                    e.Cancel = true;
                }
            };
            dialog.Execute(null);

            if (!dialog.DialogResult || model.LjvTipoPgto == null)
                return;

            // The choice is the issuer's id (the key); its description is accepted too.
            var carteira = carteiras.FirstOrDefault(it => it.IdAdmCartao.ToString() == model.SelectedPaymentWalletType || it.DescAdmCartao == model.SelectedPaymentWalletType);
            if (carteira == null)
                return;

            operation.AddPayment(model.LjvTipoPgto.LxIdTipoPgto, model.TotalPayment, idAdmCartao: (short)carteira.IdAdmCartao);
            operation.ValorPagamento = 0M;
            _ViewModel.RefreshPaymentList();
        }
    }
}
