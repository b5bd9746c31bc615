using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Sets the state (UF) the exchange between stores looks for stores in (LxUF, sent as the
    /// store search's idUF): the parameter is an entry of LxUfList (code and abbreviation), its
    /// code, or its abbreviation. An abbreviation or code that is not in the list changes nothing.
    /// </summary>
    public class SetUfCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public SetUfCommand(SaleViewModel viewModel)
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
            if (parameter is KeyValuePair<byte, string>)
            {
                _ViewModel.LxUF = ((KeyValuePair<byte, string>)parameter).Key;
                return;
            }

            if (parameter == null || _ViewModel.LxUfList == null)
                return;

            string value = parameter.ToString().Trim();
            foreach (var uf in _ViewModel.LxUfList)
            {
                if (uf.Key.ToString() == value || string.Equals(uf.Value, value, StringComparison.OrdinalIgnoreCase))
                {
                    _ViewModel.LxUF = uf.Key;
                    return;
                }
            }
        }
    }
}
