/*
 * Moves quantities picked from e-commerce stock search results into the view model's added list,
 * which ExcludeItemFromEcommerceCommand later removes from. Execute takes the collection of result
 * rows and checks each row's quantity against its stock. It appends one added entry per row, then
 * empties the result list and raises change notifications for both lists. Constructing the command
 * replaces the view model's added list with an empty one.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.Reshop.WebAPI;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class AddItemFromEcommerceCommand : System.Windows.Input.ICommand
    {
        private EcommerceInventoryViewModel _ViewModel;

        public AddItemFromEcommerceCommand(EcommerceInventoryViewModel ecommerceInventoryViewModel)
        {
            _ViewModel = ecommerceInventoryViewModel;
            // Any entries already in the added list are discarded here.
            // ExcludeItemFromEcommerceCommand and SearchItemFromEcommerceCommand do the same, so
            // constructing any of them starts an empty pick list.
            _ViewModel.EcommerceInventoryAddedList = new ObservableCollection<EcommerceAddedInventory>();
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
                ObservableCollection<EcommerceInventory> itemListReshop = parameter as ObservableCollection<EcommerceInventory>;
                if (itemListReshop != null)
                {
                    foreach(var itemReshop in itemListReshop)
                    {
                        // A rejected row ends the whole call. Rows earlier in the loop stay in the
                        // added list, but the result list is not cleared and no notification is
                        // raised.
                        if (itemReshop.Qtde == 0)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Informe a quantidade.", Image = OmniPOS.MessageWindowImage.Error });
                            return;
                        }
                        if (itemReshop.Qtde > itemReshop.Inventory)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Estoque insuficiente.", Image = OmniPOS.MessageWindowImage.Error });
                            return;
                        }

                        if(_ViewModel.EcommerceInventoryAddedList != null)
                        {
                            // Totals the pick list entries for this SKU, plus this row's quantity,
                            // against this row's stock. For example, with 2 units already added and
                            // a stock of 2, a row asking for any further units is rejected.
                            if (_ViewModel.EcommerceInventoryAddedList.Where(it => it.SkuAdded == itemReshop.Sku).Sum(it => it.QtdeAdded) + itemReshop.Qtde > itemReshop.Inventory)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Estoque insuficiente.", Image = OmniPOS.MessageWindowImage.Error });
                                return;
                            }
                        }

                        // An entry added here counts in the check above for later rows with the
                        // same SKU in this same loop.
                        _ViewModel.EcommerceInventoryAddedList.Add(new EcommerceAddedInventory()
                        {
                            ItemIdAdded = itemReshop.ItemId,
                            SkuAdded = itemReshop.Sku,
                            QtdeAdded = itemReshop.Qtde,
                            PriceAdded = itemReshop.Price
                        });
                    }
                    // Clearing the results after a full pass means the same rows cannot be added
                    // twice from one search.
                    _ViewModel.EcommerceInventoryList.Clear();
                    _ViewModel.OnPropertyChanged("EcommerceInventoryAddedList");
                    _ViewModel.OnPropertyChanged("EcommerceInventoryList");
                }
            }
        }
    }
}
