/*
 * Backs a shipping simulation step: the items being simulated, the logistics options offered for
 * them, and the option chosen. SelectLogisticInfo and UnSelectLogisticInfo receive this view model
 * so they can read and change these properties. All three properties notify through SetProperty,
 * so replacing or clearing the selection updates the view.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using Beltaro.Reshop.WebAPI;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class EcommerceSimulateViewModel : ViewModelBase
    {
        private ObservableCollection<EcommerceAddedInventory> _ecommerceSimulateAddedList;
        private ObservableCollection<Logistics> _logisticsInfo;
        private Logistics _selectedLogisticInfo;
        /// <summary>
        /// Uses the same EcommerceAddedInventory record type as the inventory view model.
        /// </summary>
        public ObservableCollection<EcommerceAddedInventory> EcommerceSimulateAddedList
        {
            get { return _ecommerceSimulateAddedList; }
            set
            {
                SetProperty(ref _ecommerceSimulateAddedList, value);
            }
        }
        public ObservableCollection<Logistics> LogisticsInfo
        {
            get { return _logisticsInfo; }
            set
            {
                SetProperty(ref _logisticsInfo, value);
            }
        }
        public Logistics SelectedLogisticInfo
        {
            get { return _selectedLogisticInfo; }
            set
            {
                SetProperty(ref _selectedLogisticInfo, value);
            }
        }

        #region Comandos
        public ICommand SelectLogisticInfo { get; set; }
        public ICommand UnSelectLogisticInfo { get; set; }
        #endregion

        public EcommerceSimulateViewModel()
        {
            SelectLogisticInfo = new SelectLogisticInfoCommand(this);
            UnSelectLogisticInfo = new UnSelectLogisticInfoCommand(this);
        }
    }
}
