using System;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command.PopupSalesmanCommands
{
    /// <summary>
    /// Closes the salesman popup without changing the salesman: the choice goes back to the
    /// request's salesman and focus to the item code.
    /// </summary>
    public class CancelPopupSalesmanCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public CancelPopupSalesmanCommand(PreSaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            Popup popup = parameter as Popup;
            if (popup != null)
                popup.IsOpen = false;

            if (_ViewModel.CurrentRequest != null)
                _ViewModel.SelectedSalesman = _ViewModel.CurrentRequest.CurrentSalesman;
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
