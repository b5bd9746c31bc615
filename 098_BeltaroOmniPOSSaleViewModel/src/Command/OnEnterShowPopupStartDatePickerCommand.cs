/*
 * Opens the drop-down calendar of the DatePicker passed as the command parameter. A null parameter
 * does nothing.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Mostra a popup do DataPicker 
    /// </summary>
    public class OnEnterShowPopupStartDatePickerCommand : ICommand
    {
        private SaleViewModel _viewModel;

        public OnEnterShowPopupStartDatePickerCommand(SaleViewModel viewModel)
        {
            _viewModel = viewModel;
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

            // A non-null parameter that is not a DatePicker makes this cast throw.
            var dateStart = (DatePicker)parameter;

            if (dateStart != null)
            {
                dateStart.IsDropDownOpen = true;
                // OnApplyTemplate re-runs the picker's template setup right after the drop-down is
                // opened.
                dateStart.OnApplyTemplate();
            }
        }
    }
}
