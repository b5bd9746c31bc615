using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Removes one entry (the parameter) from the OMS return items added by
    /// ConfirmOMSDevolutionCommand, which frees its quantity for that command's returnable-quantity
    /// check. Parameters of any other type are ignored.
    /// </summary>
    public class ExcludeFromOmsOrderToReturnAddedCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ExcludeFromOmsOrderToReturnAddedCommand(SaleViewModel viewModel)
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
            var added = parameter as OmsOrderToReturnAdded;
            if (added == null)
                return;

            _ViewModel.OmsOrderToReturnAddedList.Remove(added);
            _ViewModel.OnPropertyChanged("OmsOrderToReturnAddedList");
        }
    }
}
