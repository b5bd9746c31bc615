/*
 * Removes one entry from the view model's added list and raises a change notification for that
 * list. The parameter must be the entry itself; anything else, including null, is ignored.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using System;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class ExcludeItemFromEcommerceCommand : System.Windows.Input.ICommand
    {
        private EcommerceInventoryViewModel _ViewModel;

        public ExcludeItemFromEcommerceCommand(EcommerceInventoryViewModel ecommerceInventoryViewModel)
        {
            _ViewModel = ecommerceInventoryViewModel;
            // Construction replaces the added list with an empty one, discarding any existing
            // entries.
            _ViewModel.EcommerceInventoryAddedList = new System.Collections.ObjectModel.ObservableCollection<EcommerceAddedInventory>();
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (parameter != null)
            {
                EcommerceAddedInventory addedInventory = parameter as EcommerceAddedInventory;
                if (addedInventory != null)
                {
                    // Remove matches entries by equality, so an entry that is not in the list
                    // leaves it unchanged, but the notification still fires.
                    _ViewModel.EcommerceInventoryAddedList.Remove(addedInventory);
                    _ViewModel.OnPropertyChanged("EcommerceInventoryAddedList");
                }
            }
        }
    }
}
