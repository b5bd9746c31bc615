/*
 * Holds the fields of a new e-commerce address form, plus the customer document the address
 * belongs to. One command, SearchZipCode, is built with this view model so it can read and write
 * these fields. Every address field notifies through SetProperty, so values written by code, and
 * not only by the user, appear in the form. State is normalised on every write: the value goes
 * through StringExtension.LettersOnly and is then upper-cased before it is stored.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class EcommerceNewAddressViewModel : ViewModelBase
    {
        private string _cnpjCpf;
        #region Propriedades
        private string _addressName;
        private string _postalCode;
        private string _street;
        private string _number;
        private string _complement;
        private string _neighborhood;
        private string _state;
        private string _city;

        #endregion

        #region Comandos
        public ICommand SearchZipCode { get; set; }
        #endregion

        public EcommerceNewAddressViewModel()
        {
            SearchZipCode = new SearchZipCodeCommand(this);
        }

        /// <summary>
        /// Unlike the address fields, this setter raises no notice.
        /// </summary>
        public string CnpjCpf
        {
            get { return (_cnpjCpf); }
            set
            {
                _cnpjCpf = value;
            }
        }
        public string AddressName
        {
            get { return (_addressName); }
            set
            {
                SetProperty(ref _addressName, value);
            }
        }
        public string PostalCode
        {
            get { return (_postalCode); }
            set
            {
                SetProperty(ref _postalCode, value);
            }
        }
        public string Street
        {
            get { return (_street);  }
            set
            {
                SetProperty(ref _street, value);
            }
        }
        public string Number
        {
            get { return (_number);}
            set
            {
                SetProperty(ref _number, value);
            }
        }
        public string Complement
        {
            get { return (_complement); }
            set
            {
                SetProperty(ref _complement, value);
            }
        }
        public string Neighborhood
        {
            get { return (_neighborhood); }
            set
            {
                SetProperty(ref _neighborhood, value);
            }
        }
        public string State
        {
            get { return (_state); }
            set
            {
                // ToUpper runs last and uses the current culture, so the stored State is always
                // upper case whatever the caller passes. The normalised string, not the raw input,
                // is what SetProperty compares and stores.
                SetProperty(ref _state, StringExtension.LettersOnly(value).ToUpper());
            }
        }
        public string City
        {
            get { return (_city); }
            set
            {
                SetProperty(ref _city, value);
            }
        }

    }
}
