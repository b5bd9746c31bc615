/*
 * Fetches the customer's e-commerce addresses on a background thread and lets the operator pick
 * one in a dialog, storing the choice on the inventory view model. Execute starts the worker,
 * shows a wait status, and polls the shared GetAddressResponse property until the worker fills it.
 * A successful response with a list opens the address dialog sorted by street, while a failed one
 * shows the returned message. The closing handler refuses an OK without a selection, and the
 * closed handler copies the selection back.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.Reshop.WebAPI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class DisplayEcommerceAddressCommand : ICommand
    {
        #region Propriedades
        /// <summary>
        /// Shared between the worker thread, which assigns it, and Execute, which polls it; null
        /// means no reply has arrived yet.
        /// </summary>
        private GetAddressResponse _getAddressResponse;
        public GetAddressResponse GetAddressResponse
        {
            get { return _getAddressResponse; }
            set { _getAddressResponse = value; }
        }

        EcommerceInventoryViewModel _ViewModel;
        #endregion

        #region Construtor
        public DisplayEcommerceAddressCommand(EcommerceInventoryViewModel ecommerceInventoryViewModel)
        {
            _ViewModel = ecommerceInventoryViewModel;
        }
        #endregion

        #region ICommand Members
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public async void Execute(object parameter)
        {
            var ecommerceAddressViewModel = new EcommerceAddressViewModel();

            // Reset before the worker starts, otherwise a response left from an earlier run would
            // end the wait at once.
            GetAddressResponse = null;

            ecommerceAddressViewModel.CnpjCpf = _ViewModel.CnpjCpf;
            ecommerceAddressViewModel.StoreCode = _ViewModel.StoreCode;

            // The worker reads the document, store code and customer e-mail from the view model at
            // the moment it runs.
            Thread threadGetAddressReshop = new Thread(() =>
            {
                string cnpjCpf = _ViewModel.CnpjCpf;
                string customerEmail = _ViewModel.CustomerEmail;                
                ExecuteGetEcommerceAddresses(cnpjCpf, _ViewModel.StoreCode, customerEmail);
            });
            threadGetAddressReshop.Start();

            _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs() 
            {
                Message = "Aguarde...",
                BottomMessage = "Consultando endereços no E-commerce."
            });

            // This waits without blocking the calling thread, polling every 500 ms, until the worker assigns a
            // response. The failure and exception paths also assign one, which is what ends the
            // wait in those cases.
            while (GetAddressResponse == null)
                await Task.Delay(500);

            // Passing null as the arguments clears the wait status.
            _ViewModel.DisplayStatus(null, null);

            if (GetAddressResponse != null)
            {
                if (GetAddressResponse.Result)
                {
                    // A successful response whose list is null opens no dialog and shows no
                    // message.
                    if (GetAddressResponse.AddressList != null)
                    {
                        var addressList = new ObservableCollection<Address>(GetAddressResponse.AddressList);

                        // The dialog receives the addresses ordered by street.
                        ecommerceAddressViewModel.AddressList = new ObservableCollection<Address>(addressList.OrderBy(it => it.Street));                        

                        var command = new ShowDialogWindowCommand(ecommerceAddressViewModel, typeof(EcommerceAddressView), true);
                        command.DialogClosing += ShowEcommerceAddressView_DialogClosing;
                        command.DialogClosed += ShowEcommerceAddressView_DialogClosed;
                        command.Execute(null);
                    }
                }
                else
                {
                    _ViewModel.DisplayMessage(
                        new DisplayMessageWindowEventArgs() 
                        { 
                            Message = "O módulo Beltaro Reshop retornou a seguinte informação:\r\n" + GetAddressResponse.Message, Image = MessageWindowImage.Warning 
                        });
                }                
            }
        }

        private void ShowEcommerceAddressView_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            // Only confirmed closes are checked; a cancelled dialog closes without requiring a
            // selection.
            if (e.DialogResult)
            {
                var ecommerceAddressViewModel = (EcommerceAddressViewModel)e.ViewModel;

                if (ecommerceAddressViewModel != null && ecommerceAddressViewModel.SelectedAddress == null)
                {
                    _ViewModel.DisplayMessage(
                        new DisplayMessageWindowEventArgs()
                        {                            
                            Message = "Selecione um endereço.", Image = MessageWindowImage.Information
                        });

                    // Cancelling the close keeps the dialog open so the operator can still pick an
                    // address.
                    e.Cancel = true;
                
                    return;
                }
            }
        }

        private async void ExecuteGetEcommerceAddresses(string cnpjCpf, string storeCode, string customerEmail)
        {
            Business.Ecommerce ecommerceBusiness = new Business.Ecommerce();

            try
            {
                if (ecommerceBusiness.Result)
                {
                    // A null reply from the service is replaced by a failed response, so the
                    // polling loop in Execute still ends.
                    GetAddressResponse = await ecommerceBusiness.GetEcommerceAddresses(cnpjCpf, customerEmail, storeCode) ?? new GetAddressResponse() { Result = false };
                }
                else
                {
                    // When the business object reports it cannot work, its message becomes the
                    // failure shown to the operator and the service is not called.
                    GetAddressResponse = new GetAddressResponse();
                    GetAddressResponse.Result = false;
                    GetAddressResponse.Message = ecommerceBusiness.Message;
                }
            }
            catch (Exception ex)
            {
                // An exception becomes a failed response carrying the exception message, which
                // ends the wait and is shown to the operator.
                GetAddressResponse = new GetAddressResponse();
                GetAddressResponse.Result = false;
                GetAddressResponse.Message = ex.Message;
            }
            finally
            {
                ecommerceBusiness = null;
            }
        }

        private void ShowEcommerceAddressView_DialogClosed(object sender, DialogClosedEventArgs e)
        {
            // Runs on every close, confirmed or not, and copies whatever selection the dialog
            // holds, including null.
            if (e.ViewModel != null)
            {
                _ViewModel.SelectedAddress = ((EcommerceAddressViewModel)e.ViewModel).SelectedAddress;
            }
        }
        #endregion
    }
}
