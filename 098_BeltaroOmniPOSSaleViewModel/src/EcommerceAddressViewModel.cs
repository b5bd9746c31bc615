/*
 * Backs a list of e-commerce addresses for a customer document and store. It keeps a selected
 * address and three commands: show a new address form, modify an address and refresh the list.
 * Each command is built with this view model, so it can read and change these properties.
 * AddressList and SelectedAddress notify bindings when replaced. CnpjCpf and StoreCode are plain
 * fields with no notice.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using Beltaro.Reshop.WebAPI;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class EcommerceAddressViewModel : ViewModelBase
    {
        private string _cnpjCpf;
        # region Propriedades
        private string _storeCode;
        private Address _selectedAddress;
        private ObservableCollection<Address> _addressList;

        #endregion

        #region Comandos
        public ICommand DisplayNewAddress { get; set; }
        public ICommand ModifyAddress { get; set; }
        public ICommand RefreshAddress { get; set; }
        #endregion
        public EcommerceAddressViewModel()
        {
            DisplayNewAddress = new DisplayNewAddressCommand(this);
            ModifyAddress = new ModifyAddressCommand(this);
            RefreshAddress = new RefreshAddressCommand(this);
        }
        /// <summary>
        /// Plain setter, so assigning a new document raises no notice to the view.
        /// </summary>
        public string CnpjCpf
        {
            get { return (_cnpjCpf); }
            set
            {
                _cnpjCpf = value;
            }
        }
        #region Propriedades
        public string StoreCode
        {
            get { return (_storeCode);  }
            set
            {
                _storeCode = value;
            }
        }
        public Address SelectedAddress
        {
            get { return (_selectedAddress); }
            set
            {
                SetProperty(ref _selectedAddress, value);
            }
        }
        /// <summary>
        /// Replacing the whole collection notifies through SetProperty. Adding or removing items is
        /// reported by ObservableCollection itself.
        /// </summary>
        public ObservableCollection<Address> AddressList
        {
            get { return (_addressList); }
            set
            {
                SetProperty(ref _addressList, value);
            }
        }

        #endregion

    }
}
