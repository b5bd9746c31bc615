/*
 * Opens a dialog for a new e-commerce address for the customer document passed as the command
 * parameter. On OK it validates the fields, sends the address to the e-commerce service and
 * refreshes the address list. The closing handler does this work: missing fields cancel the close
 * with a list of what to fill. Otherwise it builds the request, starts a worker thread that
 * assigns AddModifyAddressResponse, and blocks in a nested dispatcher frame until a pool thread
 * sees the response. A failed response shows the returned message; a successful one runs
 * RefreshAddressCommand on the address view model.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.Reshop.WebAPI;
using System;
using System.Threading;
using System.Windows.Input;
using System.Windows.Threading;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class DisplayNewAddressCommand : ICommand
    {
        #region Propriedades
        EcommerceAddressViewModel _ViewModel;

        /// <summary>
        /// Assigned by the worker, read by the waiting pool thread and by the closing handler; null
        /// means no reply has arrived yet.
        /// </summary>
        private AddModifyAddressResponse _addModifyAddressResponse;
        public AddModifyAddressResponse AddModifyAddressResponse
        {
            get { return _addModifyAddressResponse; }
            set { _addModifyAddressResponse = value; }
        }

        #endregion

        #region Construtor
        public DisplayNewAddressCommand(EcommerceAddressViewModel viewModel)
        {
            _ViewModel = viewModel;
        }
        #endregion

        #region ICommand Members
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // Without a parameter nothing opens; a non-null parameter is cast to string and used
            // as the customer document.
            if (parameter != null)
            {
                var ecommerceNewAddressViewModel = new EcommerceNewAddressViewModel();

                ecommerceNewAddressViewModel.CnpjCpf = (string)parameter;

                var command = new ShowDialogWindowCommand(ecommerceNewAddressViewModel, typeof(EcommerceNewAddressView), true);
                command.DialogClosing += ShowEcommerceAddressView_DialogClosing;
                command.Execute(null);
            }
        }

        private void ShowEcommerceAddressView_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            // A cancelled dialog closes without validation or saving.
            if (e.DialogResult)
            {
                var ecommerceNewAddressViewModel = (EcommerceNewAddressViewModel)e.ViewModel;

                string message = this.ValidateFields(ecommerceNewAddressViewModel);

                // Any non-empty message means at least one required field is blank; the close is
                // cancelled so the operator can complete the form.
                if (message != String.Empty)
                {
                    e.Cancel = true;
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() 
                    { 
                        Message = message, Image = MessageWindowImage.Information 
                    });
                    return;
                }

                var addModifyAddress = new AddModifyAddress();
                addModifyAddress.CustomerDocument = ecommerceNewAddressViewModel.CnpjCpf;
                addModifyAddress.Address = ecommerceNewAddressViewModel.Street;
                addModifyAddress.Number = ecommerceNewAddressViewModel.Number;
                addModifyAddress.AdditionalInfo = ecommerceNewAddressViewModel.Complement;
                // The neighborhood is sent as Address2 and the complement as AdditionalInfo.
                addModifyAddress.Address2 = ecommerceNewAddressViewModel.Neighborhood;
                addModifyAddress.City = ecommerceNewAddressViewModel.City;
                addModifyAddress.State = ecommerceNewAddressViewModel.State;
                addModifyAddress.ZipCode = ecommerceNewAddressViewModel.PostalCode;
                addModifyAddress.AddressName = ecommerceNewAddressViewModel.AddressName;

                // Reset before the worker starts so that only the new reply ends the wait.
                AddModifyAddressResponse = null;

                var threadAddEcommerceAddress = new Thread(() =>
                {
                    ExecuteAddEcommerceAddress(addModifyAddress);
                });
                threadAddEcommerceAddress.Start();

                _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
                {
                    Message = "Aguarde...",
                    BottomMessage = "Salvando o endereço no E-commerce."
                });

                // PushFrame runs a nested message loop so the UI keeps processing messages while
                // this handler waits; a pool thread polls every 500 ms and ends the frame by
                // setting Continue to false once a response exists.
                var waitFrame = new DispatcherFrame();
                ThreadPool.QueueUserWorkItem(state =>
                {
                    while (AddModifyAddressResponse == null)
                        Thread.Sleep(500);
                    waitFrame.Continue = false;
                });
                // Returns only after the pool thread has ended the frame, so the response is set
                // when execution continues.
                Dispatcher.PushFrame(waitFrame);

                _ViewModel.DisplayStatus(null, null);

                if (AddModifyAddressResponse != null)
                {
                    threadAddEcommerceAddress.Abort();
                    threadAddEcommerceAddress = null;

                    // On failure the message is shown and the method returns without setting
                    // Cancel, so the dialog still closes.
                    if (!AddModifyAddressResponse.Result)
                    {
                        _ViewModel.DisplayMessage(
                        new DisplayMessageWindowEventArgs()
                        {
                            Message = "O módulo Beltaro Reshop retornou a seguinte informação:\r\n" + AddModifyAddressResponse.Message,
                            Image = MessageWindowImage.Warning
                        });
                        return;
                    }

                    // On success, RefreshAddressCommand runs against the address view model.
                    var refreshAddressCommand = new RefreshAddressCommand(_ViewModel);
                    refreshAddressCommand.Execute(null);                    
                }
            }
        }

        /// <summary>
        /// Returns an empty string when every required field is filled; otherwise a header line
        /// followed by one label per empty field, each ending in CRLF. The complement is not
        /// required.
        /// </summary>
        private string ValidateFields(EcommerceNewAddressViewModel ecommerceNewAddressViewModel)
        {
            string message = string.Empty;

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.Street))
            {
                message += "Endereço" + "\r\n";
            }

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.Number))
            {
                message += "Número" + "\r\n";
            }

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.Neighborhood))
            {
                message += "Bairro" + "\r\n";
            }

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.City))
            {
                message += "Cidade" + "\r\n";
            }

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.State))
            {
                message += "Estado" + "\r\n";
            }

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.PostalCode))
            {
                message += "CEP" + "\r\n";
            }

            if (string.IsNullOrEmpty(ecommerceNewAddressViewModel.AddressName))
            {
                message += "Nome" + "\r\n";
            }

            // Example: a blank number and CEP give the header, then "Número" and "CEP" on separate
            // lines.
            if (message != string.Empty)
            {
                message = "Preencha os seguintes campos:" + "\r\n" + message;
            }

            return message;
        }

        private async void ExecuteAddEcommerceAddress(AddModifyAddress addModifyAddress)
        {
            Business.Ecommerce ecommerceBusiness = new Business.Ecommerce();

            try
            {
                AddModifyAddressResponse = await ecommerceBusiness.AddEcommerceAddress(addModifyAddress);
            }
            catch (Exception ex)
            {
                // An exception becomes a failed response, which ends the wait in the closing
                // handler and is shown to the operator.
                AddModifyAddressResponse = new AddModifyAddressResponse();
                AddModifyAddressResponse.Result = false;
                AddModifyAddressResponse.Message = ex.Message;
            }
            finally
            {                
                ecommerceBusiness = null;
            }
        }
        #endregion
    }
}
