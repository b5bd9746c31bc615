/*
 * Backs an e-commerce item search and order screen. Search results go in EcommerceInventoryList
 * and items chosen for the order go in EcommerceInventoryAddedList. It also holds the SKU text and
 * quantity, plus the customer document, store, e-mail, address and logistics choice that go with
 * the order. Five commands, each given this view model, act on that shared state.
 * EcommerceAddedInventory is a plain data record for one added item and has no change
 * notification. Properties set through SetProperty notify the view, while CnpjCpf, StoreCode and
 * CustomerEmail are plain fields.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using Beltaro.Reshop.WebAPI;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class EcommerceInventoryViewModel : ViewModelBase
    {
        # region Atributos

        private ObservableCollection<EcommerceInventory> _ecommerceInventoryList;
        private ObservableCollection<EcommerceAddedInventory> _ecommerceInventoryAddedList;
        private string _deskSkuEcommerce;
        /// <summary>
        /// Defaults to 0 until set. This class does not check it against any minimum.
        /// </summary>
        private int _qtde;
        private string _cnpjCpf;
        private string _storeCode;
        private string _CustomerEmail;
        private Address _selectedAddress;
        private Logistics _selectedLogisticInfo;

        #endregion

        #region Comandos
        public ICommand AddItemFromEcommerce { get; set; }
        public ICommand ExcludeItemFromEcommerce { get; set; }
        public ICommand SearchItemFromEcommerce { get; set; }
        public ICommand DisplayEccomerceAddress { get; set; }
        public ICommand DisplayEcommerceSimulate { get; set; }
        #endregion

        public EcommerceInventoryViewModel()
        {
            AddItemFromEcommerce = new AddItemFromEcommerceCommand(this);
            ExcludeItemFromEcommerce = new ExcludeItemFromEcommerceCommand(this);
            SearchItemFromEcommerce = new SearchItemFromEcommerceCommand(this);
            DisplayEccomerceAddress = new DisplayEcommerceAddressCommand(this);
            DisplayEcommerceSimulate = new DisplayEcommerceSimulateCommand(this);
        }

        #region Propriedades

        /// <summary>
        /// Replacing the collection notifies. Item-level changes are reported by
        /// ObservableCollection itself.
        /// </summary>
        public ObservableCollection<EcommerceInventory> EcommerceInventoryList
        {
            get { return _ecommerceInventoryList; }
            set
            {
                SetProperty(ref _ecommerceInventoryList, value);
            }
        }

        public ObservableCollection<EcommerceAddedInventory> EcommerceInventoryAddedList
        {
            get { return _ecommerceInventoryAddedList; }
            set
            {
                SetProperty(ref _ecommerceInventoryAddedList, value);
            }
        }

        public string DeskSkuEcommerce
        {
            get { return (_deskSkuEcommerce); }
            set
            {
                SetProperty(ref _deskSkuEcommerce, value);
            }
        }

        public int Qtde
        {
            get { return _qtde; }
            set
            {
                SetProperty(ref _qtde, value);
            }
        }

        /// <summary>
        /// Plain setter, so changing the document raises no notice and bound views do not refresh
        /// on their own.
        /// </summary>
        public string CnpjCpf
        {
            get { return (_cnpjCpf); }
            set
            {
                _cnpjCpf = value;
            }
        }

        public string StoreCode
        {
            get { return (_storeCode); }
            set
            {
                _storeCode = value;
            }
        }

        public string CustomerEmail
        {
            get { return (_CustomerEmail);  }
            set
            {
                _CustomerEmail = value;
            }
        }

        public Address SelectedAddress
        {
            get { return _selectedAddress; }
            set
            {
                SetProperty(ref _selectedAddress, value);
            }
        }

        /// <summary>
        /// Separate from the property of the same name in EcommerceSimulateViewModel. Each instance
        /// holds its own value.
        /// </summary>
        public Logistics SelectedLogisticInfo
        {
            get { return _selectedLogisticInfo; }
            set
            {
                SetProperty(ref _selectedLogisticInfo, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// One item chosen for the order: item id, SKU, barcode, quantity and price. It does not derive
    /// from ViewModelBase, so edits to an instance already shown in a collection are not pushed to
    /// the view.
    /// </summary>
    public class EcommerceAddedInventory
    {
        #region Atributos

        private int _itemIdAdded;
        private string _skuAdded;
        private string _barCode;
        private int _qtdeAdded;
        private decimal _priceAdded;

        #endregion

        #region Propriedades
        public int ItemIdAdded
        {
            get { return _itemIdAdded; }
            set { _itemIdAdded = value; }
        }
        public string SkuAdded
        {
            get { return _skuAdded; }
            set { _skuAdded = value; }
        }
        public string BarCode
        {
            get { return _barCode; }
            set { _barCode = value; }
        }
        public int QtdeAdded
        {
            get { return _qtdeAdded; }
            set { _qtdeAdded = value; }
        }
        /// <summary>
        /// Stored as given. This class does not multiply it by QtdeAdded or round it.
        /// </summary>
        public decimal PriceAdded
        {
            get { return _priceAdded; }
            set { _priceAdded = value; }
        }
        #endregion
    }
}
