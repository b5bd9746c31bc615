using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Promotion.Business;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Adds one voucher or tag (the parameter, else the code typed in the sale's voucher field) to
    /// the sale, the inverse of RemoveVoucherTagCommand. With VALIDA_VOUCHER_UNITARIO on, the code is
    /// validated through the promotion engine with the vouchers already given, and added only when
    /// it passes; otherwise it is added as typed. A code already given is not added twice.
    /// </summary>
    public class AddVoucherTagCommand : ICommand
    {
        private SaleViewModel _SaleViewModel;

        public AddVoucherTagCommand(SaleViewModel saleViewModel)
        {
            _SaleViewModel = saleViewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            string codigo = parameter is string ? (string)parameter : _SaleViewModel.CurrentSale.CodigoVoucher;
            if (string.IsNullOrWhiteSpace(codigo))
                return;
            codigo = codigo.Trim();

            if (_SaleViewModel.LstVouchers == null)
                _SaleViewModel.LstVouchers = new ObservableCollection<string>();

            if (_SaleViewModel.LstVouchers.Contains(codigo))
            {
                _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Image = MessageWindowImage.Warning,
                    Buttons = MessageWindowButton.Ok,
                    Message = "Voucher/Tag " + codigo + " já informado no Atendimento."
                });
            }
            else if (Parameter.GetParameter<bool>("VALIDA_VOUCHER_UNITARIO", false, inCache: false))
            {
                _SaleViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
                {
                    Message = "Aguarde.",
                    BottomMessage = "Validando o Voucher/Tag " + codigo + "."
                });
                var promotionEngine = new PromotionEngine();
                promotionEngine.Source = _SaleViewModel.CurrentSale.CreatePromotionSource();
                string errorMessage = null;

                if (promotionEngine.Source.ListVouchers == null)
                    promotionEngine.Source.ListVouchers = _SaleViewModel.LstVouchers;

                bool result = promotionEngine.VoucherValidate(codigo, out errorMessage);
                _SaleViewModel.DisplayStatus(null, null);

                if (!result)
                {
                    _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Image = MessageWindowImage.Warning,
                        Buttons = MessageWindowButton.Ok,
                        Message = errorMessage
                    });
                    _SaleViewModel.RaiseMoveFocus("CurrentSale.CodigoVoucher");
                }
                else
                {
                    promotionEngine.Source.ListVouchers.Add(codigo);
                    _SaleViewModel.CurrentSale.TagIsValid = true;
                    _SaleViewModel.LstVouchers = promotionEngine.Source.ListVouchers;
                    _SaleViewModel.CurrentSale.ListVouchers = _SaleViewModel.LstVouchers;
                }
            }
            else
            {
                _SaleViewModel.LstVouchers.Add(codigo);
                _SaleViewModel.CurrentSale.ListVouchers = _SaleViewModel.LstVouchers;
            }

            // The typed code is cleared in every case, ready for the next one.
            _SaleViewModel.CurrentSale.CodigoVoucher = null;
        }
    }
}
