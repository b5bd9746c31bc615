using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Adds the typed code (the parameter, else the item field) with the typed quantity to the pre-sale.</summary>
    public class ValidateProductCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public ValidateProductCommand(PreSaleViewModel viewModel)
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
            string itemCode = parameter as string;
            if (string.IsNullOrWhiteSpace(itemCode))
                itemCode = _ViewModel.ItemCodeView;
            if (string.IsNullOrWhiteSpace(itemCode))
                return;

            if (_ViewModel.AddNewItem(itemCode.Trim(), _ViewModel.ItemQuantity))
                _ViewModel.ItemCodeView = "";
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
