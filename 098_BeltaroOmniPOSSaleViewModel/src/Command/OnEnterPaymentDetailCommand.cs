/*
 * Handles the installment list of the selected payment condition by selecting its first
 * installment, then either closing the current dialog or focusing a due-date picker. Installments
 * of type ValeTroca, CrediarioProprio or Cheque close the dialog with a true result. Any other
 * type looks for a DatePicker named DataVencimento inside the ListView parameter and gives it
 * focus.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    using FormasPagamentoEnum = Beltaro.OmniPOS.LxTipoPgtoEnum;
    /// <summary>
    /// Comando para focar no datepicker da parcela
    /// </summary>
    public class OnEnterPaymentDetailCommand : ICommand
    {
        private SaleViewModel _view;
        private String _controlName;

        public OnEnterPaymentDetailCommand(SaleViewModel view, String controlName)
        {
            _view = view;
            _controlName = controlName;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (parameter == null)
                return;


            // Nothing happens when the selected condition has no installment list or the list is
            // empty.
            if (_view.SelectedCondition.LjvCondicaoPagamentoParcelaList != null && _view.SelectedCondition.LjvCondicaoPagamentoParcelaList.Count() > 0)
            {
                DateTime? vencimento = _view.SelectedCondition.LjvCondicaoPagamentoParcelaList.FirstOrDefault().Vencimento;
                // SelectedInstallment is always the first installment, whichever row the parameter
                // shows.
                _view.SelectedInstallment = _view.SelectedCondition.LjvCondicaoPagamentoParcelaList.FirstOrDefault();

                var listView = (ListView)parameter;
                if (listView != null)
                {
                    if (_view.SelectedInstallment.LxIdTipoPgto == (int)FormasPagamentoEnum.ValeTroca ||
                        _view.SelectedInstallment.LxIdTipoPgto == (int)FormasPagamentoEnum.CrediarioProprio ||
                        _view.SelectedInstallment.LxIdTipoPgto == (int)FormasPagamentoEnum.Cheque)
                    {
                        _view.CurrentDialog.CloseDialog(true);
                    }
                    else
                    {
                        // FindChild searches the list's visual tree by name. If no picker is
                        // found, focus stays where it was.
                        var datePicker = listView.FindChild<DatePicker>("DataVencimento");
                        if (datePicker != null)
                        {
                            datePicker.Focus();
                        }
                    }
                }
            }
        }
    }
}
