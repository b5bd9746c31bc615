/*
 * Builds a freight simulation request from the e-commerce items the operator added and the
 * selected address, sends it on a background thread, and shows the returned logistics options in a
 * dialog. Execute first requires at least one added item and a selected address. It reads the
 * store code and e-mail from the store matching the ID_LOJA parameter and maps each added item to
 * a request item carrying its first registered barcode. It then clears SimulateResponse, starts
 * the worker, and polls that property until the worker assigns it. The dialog's closing handler
 * copies the chosen logistics option back to the inventory view model.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.Reshop.WebAPI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class DisplayEcommerceSimulateCommand : ICommand
    {
        #region Propriedades
        EcommerceInventoryViewModel _ViewModel;

        /// <summary>
        /// Written by the worker thread and polled by Execute; null means no reply has arrived yet.
        /// </summary>
        private SimulateResponse _simulateResponse;
        public SimulateResponse SimulateResponse
        {
            get { return _simulateResponse; }
            set { _simulateResponse = value; }
        }
        #endregion

        #region Construtor
        public DisplayEcommerceSimulateCommand(EcommerceInventoryViewModel viewModel)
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

        public async void Execute(object parameter)
        {
            // A null list and an empty list are both rejected before any request is built.
            if (_ViewModel.EcommerceInventoryAddedList == null || (_ViewModel.EcommerceInventoryAddedList != null && _ViewModel.EcommerceInventoryAddedList.Count == 0))
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Adicione um produto E-commerce para calcular o frete", Image = MessageWindowImage.Warning });
                return;
            }

            if (_ViewModel.SelectedAddress == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Selecione um endereço para calcular o frete", Image = MessageWindowImage.Warning });
                return;
            }

            SimulateInfo simulateInfo = new SimulateInfo();

            simulateInfo.Items = new List<Item>();            

            // Without an ID_LOJA parameter the default 0 is used; when no store matches, the store
            // code and e-mail stay empty strings.
            int idLoja = Parameter.GetParameter<int>("ID_LOJA", 0);
            string storeCode = String.Empty;
            string storeEmail = String.Empty;
            var loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();

            if (loja != null)
            {
                storeCode = loja.CodLoja;
                storeEmail = loja.Email;
            }

            simulateInfo.StoreCode = storeCode;
            simulateInfo.StoreEmail = storeEmail;
            simulateInfo.CustomerDocument = _ViewModel.CnpjCpf;
            // Whether in-store pickup is requested comes from the IN_STORE_PICKUP_RESHOP
            // parameter.
            simulateInfo.InStorePickup = Parameter.GetParameter<bool>("IN_STORE_PICKUP_RESHOP");
            simulateInfo.PostalCode = _ViewModel.SelectedAddress.PostalCode;
            simulateInfo.Country = "BRA";

            foreach (var item in _ViewModel.EcommerceInventoryAddedList)
            {
                string barCode = string.Empty;

                // Looks up the product by the added SKU; the barcode stays empty when the product
                // is not found or has no registered barcode.
                var catVwSku = CatVwSku.GetProduct(item.SkuAdded, null, null);

                if (catVwSku != null)
                {
                    barCode = catVwSku.CatSkuCodigoBarraList.FirstOrDefault()?.CodigoBarra ?? string.Empty;
                }

                Item reshopItem = new Item();
                // Each request item reuses the added entry's ItemIdAdded as its id and carries its
                // quantity, with no price list, SKU id or discount and an empty offerings list.
                reshopItem.Id = item.ItemIdAdded.ToString();
                reshopItem.Barcode = barCode;
                reshopItem.Quantity = item.QtdeAdded;
                reshopItem.SalesmanCode = "";
                reshopItem.PriceListId = null;
                reshopItem.Discount = 0;
                reshopItem.SkuId = null;
                reshopItem.Offerings = new List<object>();

                simulateInfo.Items.Add(reshopItem);
            }

            // Cleared after the request is built and just before the worker starts, so a response
            // from a previous run cannot end the wait early.
            SimulateResponse = null;

            Thread threadGetAddressReshop = new Thread(() =>
             {
                 ExecuteSimulateEcommerce(simulateInfo);
             });
            threadGetAddressReshop.Start();

            _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde...",
                BottomMessage = "Buscando opções de frete."
            });

            // This waits asynchronously, polling every 500 ms, until the worker assigns a
            // response, including a failed one on error.
            while (SimulateResponse == null)
                await Task.Delay(500);

            _ViewModel.DisplayStatus(null, null);

            if (SimulateResponse != null)
            {
                if (SimulateResponse.Result)
                {
                    var ecommerceSimulateViewModel = new EcommerceSimulateViewModel();
                    ecommerceSimulateViewModel.LogisticsInfo = new ObservableCollection<Logistics>(SimulateResponse.LogisticsInfo);
                    // The dialog view model gets the same added list instance, not a copy.
                    ecommerceSimulateViewModel.EcommerceSimulateAddedList = _ViewModel.EcommerceInventoryAddedList;

                    var command = new ShowDialogWindowCommand(ecommerceSimulateViewModel, typeof(EcommerceSimulateView), true);
                    command.DialogClosing += ShowEcommerceSimulateView_DialogClosing;
                    command.Execute(null);
                }
                else
                {
                    _ViewModel.DisplayMessage(
                        new DisplayMessageWindowEventArgs() 
                        { 
                            Message = "O módulo Beltaro Reshop retornou a seguinte informação:\r\n" + SimulateResponse.Message, Image = MessageWindowImage.Warning 
                        });
                }
            }
        }

        private async void ExecuteSimulateEcommerce(SimulateInfo simulateInfo)
        {
            Business.Ecommerce ecommerceBusiness = new Business.Ecommerce();

            try
            {
                // When the business object reports it cannot work, its message is returned as a
                // failed response and the service is not called.
                if (ecommerceBusiness.Result)
                {
                    SimulateResponse = await ecommerceBusiness.SimulateEcommerce(simulateInfo);                    
                }
                else
                {
                    SimulateResponse = new SimulateResponse();
                    SimulateResponse.Result = false;
                    SimulateResponse.Message = ecommerceBusiness.Message;
                }
            }
            catch (Exception ex)
            {
                // An exception becomes a failed response with the exception message, which ends
                // the wait in Execute and is shown to the operator.
                SimulateResponse = new SimulateResponse();
                SimulateResponse.Result = false;
                SimulateResponse.Message = ex.Message;
            }
            finally
            {                
                ecommerceBusiness = null;
            }
        }

        private void ShowEcommerceSimulateView_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            // Runs on every close attempt, whatever the dialog result, copying the selected
            // logistics option, which may be null.
            if (e.ViewModel != null  )
            {
                _ViewModel.SelectedLogisticInfo = ((EcommerceSimulateViewModel)e.ViewModel).SelectedLogisticInfo;                
            }
        }
        #endregion
    }
}
