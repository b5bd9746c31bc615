/*
 * Sends an edited e-commerce address to the service. Execute maps the Address given as parameter
 * into an AddModifyAddress and starts a worker thread running ExecuteModifyAddress. It then
 * awaits, in 500 ms steps, until the worker fills AddModifyAddressResponse, which is null while
 * pending. Finally it reports either success or the service's message.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.Reshop.WebAPI;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class ModifyAddressCommand : ICommand
    {
        #region Fields

        /// <summary>
        /// Address screen that supplies the customer document and the status and message display.
        /// </summary>
        private EcommerceAddressViewModel _ViewModel;

        private AddModifyAddressResponse _addModifyAddressResponse;

        private AddModifyAddressResponse AddModifyAddressResponse
        {
            get { return _addModifyAddressResponse; }
            set { _addModifyAddressResponse = value; }
        }

        #endregion

        #region Constructor

        public ModifyAddressCommand(EcommerceAddressViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #endregion

        #region Methods

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Does nothing for a null parameter. A non-null parameter that is not an Address makes
        /// address null, so the mapping below needs an Address.
        /// </summary>
        public async void Execute(object parameter)
        {
            AddModifyAddress addModifyAddress;

            if (parameter != null)
            {
                var address = parameter as Address;

                addModifyAddress = new AddModifyAddress();

                // The field names differ between the two types: Street becomes Address,
                // Neighborhood becomes Address2, PostalCode becomes ZipCode and Complement becomes
                // AdditionalInfo. The customer document comes from the view model, not from the
                // address.
                addModifyAddress.Id = address.Id;
                addModifyAddress.CustomerDocument   = _ViewModel.CnpjCpf;
                addModifyAddress.Address            = address.Street;
                addModifyAddress.Number             = address.Number;
                addModifyAddress.Address2           = address.Neighborhood;
                addModifyAddress.City               = address.City;
                addModifyAddress.State              = address.State;
                addModifyAddress.ZipCode            = address.PostalCode;
                addModifyAddress.AddressName        = address.AddressName;
                addModifyAddress.AdditionalInfo     = address.Complement;

                // Cleared before the worker starts, so only this call's response ends the wait.
                AddModifyAddressResponse = null;
                Thread oThread = new Thread(() => ExecuteModifyAddress(addModifyAddress));
                oThread.Start();
                _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
                {
                    Message = "Aguarde...",
                    BottomMessage = "Salvando as alterações no E-commerce."
                });
                // Polls every 500 ms, without blocking the calling thread, until the worker stores its response.
                while (AddModifyAddressResponse == null)
                    await Task.Delay(500);
                _ViewModel.DisplayStatus(null, null);

                if (AddModifyAddressResponse != null)
                {
                    // Once the response has been read, the worker thread is aborted and its
                    // reference released.
                    oThread.Abort();
                    oThread = null;
                    // A failed response shows the service message as an error. Success shows a
                    // confirmation with the Question image.
                    if (!AddModifyAddressResponse.Result)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "O módulo Beltaro Reshop retornou a seguinte informação:" + "\r\n" + AddModifyAddressResponse.Message,
                            Image = MessageWindowImage.Error
                        });
                    }
                    else
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                           {
                               Message = "Endereço alterado com sucesso!",
                               Image = MessageWindowImage.Question
                           });
                }
            }
        }

        /// <summary>
        /// Unlike the other e-commerce workers, this one does not check ecommerce.Result before
        /// calling. Any exception becomes a failed response carrying its message, so the waiting
        /// loop in Execute still ends.
        /// </summary>
        private async void ExecuteModifyAddress(AddModifyAddress addModifyAddress)
        {
            var ecommerce = new Sale.Business.Ecommerce();
            try
            {
                AddModifyAddressResponse = await ecommerce.ModifyEcommerceAddress(addModifyAddress);
            }
            catch (Exception e)
            {
                AddModifyAddressResponse = new AddModifyAddressResponse();
                AddModifyAddressResponse.Result = false;
                AddModifyAddressResponse.Message = e.Message;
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
