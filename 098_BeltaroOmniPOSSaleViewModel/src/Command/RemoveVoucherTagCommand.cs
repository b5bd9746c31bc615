/*
 * Removes one voucher or tag code, given as the parameter, from the current sale. With
 * VALIDA_VOUCHER_UNITARIO on, the removal is tried on a promotion source built from the sale and
 * then re-validated. If validation fails, the code is put back. With the flag off, the code is
 * removed from the view model's list directly. Every path that passes the guards ends by clearing
 * the sale's CodigoVoucher.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Promotion.Business;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class RemoveVoucherTagCommand : ICommand
    {
        #region Fields
        private SaleViewModel _SaleViewModel;

        #endregion

        #region Constructors

        public RemoveVoucherTagCommand(SaleViewModel saleViewModel)
        {
            _SaleViewModel = saleViewModel;
        }
        #endregion
        #region Methods
        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // Nothing happens when the parameter fails IsNullOrEmpty or when the view model has no
            // voucher list.
            if (!parameter.IsNullOrEmpty())
            {
                if (_SaleViewModel.LstVouchers == null)
                    return;

                if (Parameter.GetParameter<bool>("VALIDA_VOUCHER_UNITARIO", false, inCache: false))
                {
                    _SaleViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
                    {
                        Message = "Aguarde.",
                        BottomMessage = "Removendo o Voucher/Tag " + parameter.ToString() + "."
                    });
                    var promotionEngine = new PromotionEngine();
                    promotionEngine.Source = _SaleViewModel.CurrentSale.CreatePromotionSource();
                    string errorMessage = null;

                    // A source without its own list falls back to the view model's LstVouchers
                    // before the removal.
                    if (promotionEngine.Source.ListVouchers == null)
                        promotionEngine.Source.ListVouchers = _SaleViewModel.LstVouchers;

                    promotionEngine.Source.ListVouchers.Remove(parameter.ToString());

                    // Validates the sale's CodigoVoucher against the list with the code already
                    // removed. errorMessage carries the reason when validation fails.
                    bool result = promotionEngine.VoucherValidate(_SaleViewModel.CurrentSale.CodigoVoucher, out errorMessage);

                    if (!result)
                    {
                        _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Image = MessageWindowImage.Warning,
                            Buttons = MessageWindowButton.Ok,
                            Message = errorMessage
                        });
                        // Puts the code back into the source list and moves focus to the voucher
                        // field. Add appends, so the code may return at a different position than
                        // before.
                        promotionEngine.Source.ListVouchers.Add(parameter.ToString());
                        _SaleViewModel.RaiseMoveFocus("CurrentSale.CodigoVoucher");
                    }
                    
                    if (result)
                    {
                        _SaleViewModel.CurrentSale.TagIsValid = true;
                        _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Image = MessageWindowImage.Question,
                            Buttons = MessageWindowButton.Ok,
                            Message = "Voucher/Tag " + parameter.ToString() + " removido do Atendimento!"
                        });
                        // Only on success does the view model take the engine's list as its own.
                        _SaleViewModel.LstVouchers = promotionEngine.Source.ListVouchers;
                        _SaleViewModel.OnPropertyChanged("this._SaleViewModel.LstVouchers");
                        _SaleViewModel.OnPropertyChanged("this._SaleViewModel.CurrentSale.CodigoVoucher");

                    }
                }
                else
                {
                    // Without validation, the code is removed from LstVouchers and that list is
                    // assigned to the sale's ListVouchers.
                    _SaleViewModel.LstVouchers.Remove(parameter.ToString());
                    _SaleViewModel.CurrentSale.ListVouchers = _SaleViewModel.LstVouchers;
                    _SaleViewModel.OnPropertyChanged("this._SaleViewModel.LstVouchers");
                    _SaleViewModel.CurrentSale.CodigoVoucher = null;
                    _SaleViewModel.OnPropertyChanged("this._SaleViewModel.CurrentSale.CodigoVoucher");
                }
                
                // Runs on every path past the guards, including a failed validation, so the
                // voucher field is left empty each time.
                _SaleViewModel.CurrentSale.CodigoVoucher = null;
                _SaleViewModel.OnPropertyChanged("this._SaleViewModel.CurrentSale.CodigoVoucher");

            }
        }
        #endregion
        #endregion
    }
}
