/*
 * Reloads the customer's e-commerce address list. Execute starts a worker thread that fills
 * GetAddressResponse and awaits in 500 ms steps until it is non-null. On success it replaces the
 * view model's AddressList with the result sorted by street. On failure it shows the service
 * message.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.Reshop.WebAPI;
using System;
using System.Linq;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class RefreshAddressCommand : ICommand
    {
        #region Fields
        private EcommerceAddressViewModel _ViewModel;

        private GetAddressResponse _getAddressResponse;

        #endregion

        #region Properties

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Null means the request is still pending. The worker's assignment is what ends Execute's
        /// wait.
        /// </summary>
        public GetAddressResponse GetAddressResponse
        {
            get { return _getAddressResponse; }
            set { _getAddressResponse = value; }
        }

        public RefreshAddressCommand(EcommerceAddressViewModel viewModel)
        {
            _ViewModel = viewModel;
        }
        #endregion

        #region Methods

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public async void Execute(object parameter)
        {
            // Reset so a response from an earlier refresh cannot end this wait at once.
            GetAddressResponse = null;
            Thread oThread1 = new Thread(() => ExecuteGetEcommerceAddresses(_ViewModel.CnpjCpf, _ViewModel.StoreCode));
            oThread1.Start();
            _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde...",
                BottomMessage = "Atualizando lista de endereços do E-commerce."
            });
            while (GetAddressResponse == null)
                await Task.Delay(500);
            _ViewModel.DisplayStatus(null, null);

            if (GetAddressResponse != null)
            {
                if (GetAddressResponse.Result)
                {
                    // A successful response with a null AddressList leaves the current list
                    // untouched.
                    if (GetAddressResponse.AddressList != null)
                    {
                        var addressList = new ObservableCollection<Address>(GetAddressResponse.AddressList);
                        // A new collection is assigned and the AddressList change is raised
                        // explicitly, so bindings pick up the sorted list. For example, addresses
                        // on streets C, A and B appear as A, B, C.
                        _ViewModel.AddressList = new ObservableCollection<Address>(addressList.OrderBy(it => it.Street));
                        _ViewModel.OnPropertyChanged("AddressList");
                    }
                }
                else
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O módulo Beltaro Reshop retornou a seguinte informação:" + "\r\n" + GetAddressResponse.Message,
                        Image = MessageWindowImage.Error
                    });
            }
        }

        private async void ExecuteGetEcommerceAddresses(string cnpjCpf, string storeCode)
        {
            var ecommerce = new Sale.Business.Ecommerce();
            try
            {
                // The ?? fallback turns a null service result into a failed response with no
                // Message, so the polling loop still ends. The error window then shows only the
                // fixed prefix.
                if (ecommerce.Result)
                    GetAddressResponse = await ecommerce.GetEcommerceAddresses(cnpjCpf, "", storeCode) ?? new GetAddressResponse() { Result = false };
                else
                {
                    // When the Ecommerce instance reports Result false, its Message is carried
                    // into the failed response.
                    GetAddressResponse = new GetAddressResponse();
                    GetAddressResponse.Result = false;
                    GetAddressResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception e)
            {
                GetAddressResponse = new GetAddressResponse();
                GetAddressResponse.Result = false;
                GetAddressResponse.Message = e.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }
        #endregion
        #endregion
    }
}
