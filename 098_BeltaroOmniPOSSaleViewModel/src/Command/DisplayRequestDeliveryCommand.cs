/*
 * Imports e-commerce delivery or workshop orders into the current sale. Execute checks feature
 * flags and the sale's state, then starts a worker thread to fetch the order list. It spins until
 * the worker fills EnumEcommerceByStateResponse, which stays null while the request is pending,
 * and then shows the list in a dialog. When the dialog closes with an order selected, the handler
 * uses QueryEcommerceResponse the same way to fetch that order's items. It checks every barcode
 * against the local catalog, and adds the items to the sale only if all of them are found.
 * IndicaOficina, taken from the command parameter, picks the workshop variant of the list call,
 * the query and the item type.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.Reshop.WebAPI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using SQLite;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    using Request = Beltaro.Reshop.WebAPI.Request;

    public class DisplayRequestDeliveryCommand : ICommand
    {
        #region Fields

        /// <summary>
        /// Sale screen whose CurrentSale supplies the store, the sale state and the item list, and
        /// which receives the imported items, status windows and messages.
        /// </summary>
        private SaleViewModel _ViewModel;



        /// <summary>
        /// Result slot for the order-list call. Execute sets it to null, and the worker's
        /// assignment of any non-null value ends Execute's wait.
        /// </summary>
        private EnumEcommerceByStateResponse _EnumEcommerceByStateResponse;

        public EnumEcommerceByStateResponse EnumEcommerceByStateResponse
        {
            get { return _EnumEcommerceByStateResponse; }
            set { _EnumEcommerceByStateResponse = value; }
        }


        /// <summary>
        /// True selects the workshop flow and false the delivery flow. Execute overwrites it only
        /// when given a non-null parameter, so a null parameter reuses the value left by the
        /// previous run.
        /// </summary>
        private bool _IndicaOficina  = false;

        public bool IndicaOficina
        {
            get { return _IndicaOficina; }
            set { _IndicaOficina = value; }
        }

        /// <summary>
        /// Result slot for the single-order query. The dialog handler resets it and waits on it the
        /// same way Execute uses EnumEcommerceByStateResponse.
        /// </summary>
        private QueryEcommerceResponse _QueryEcommerceResponse;

        public QueryEcommerceResponse QueryEcommerceResponse
        {
            get { return _QueryEcommerceResponse; }
            set { _QueryEcommerceResponse = value; }
        }


        /// <summary>
        /// Result slot filled by ExecuteConsultaCampanha.
        /// </summary>
        private ConsultaCampanhaResponse _consultaCampanhaResponse;

        private ConsultaCampanhaResponse ConsultaCampanhaResponse
        {
            get { return _consultaCampanhaResponse; }
            set { _consultaCampanhaResponse = value; }
        }



        /// <summary>
        /// Result slot filled by ExecuteSubmitEcommerce.
        /// </summary>
        private SubmitResponse _submitResponse;

        private SubmitResponse SubmitResponse
        {
            get { return _submitResponse; }
            set { _submitResponse = value; }
        }



        /// <summary>
        /// Result slot filled by ExecuteSimulateEcommerce.
        /// </summary>
        private SimulateResponse _simulateResponse;

        public SimulateResponse SimulateResponse
        {
            get { return _simulateResponse; }
            set { _simulateResponse = value; }
        }


        #endregion

        #region Constructor

        public DisplayRequestDeliveryCommand(SaleViewModel saleViewModel)
        {
            _ViewModel = saleViewModel;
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
        /// The guards run in order and each can return early: the feature flag for the chosen flow,
        /// a consigned sale, a sale not in progress (all silent), then a return or exchange and a
        /// payment-link sale (both with a warning). The service is contacted only after every guard
        /// passes.
        /// </summary>
        public void Execute(object parameter)
        {
            string priceTable = string.Empty;
            string storeCode = string.Empty, storeEmail = string.Empty;
            string message = string.Empty;
            if (parameter != null)
                IndicaOficina = Convert.ToBoolean(parameter);
           
            // The delivery flag is read without the inCache argument, while the workshop flag is
            // read with inCache false. A false flag for the chosen flow ends the command silently.
            if(!IndicaOficina && !Parameter.GetParameter<bool>("HABILITA_FACA_VOCE", false))
                return;
            if(IndicaOficina && !Parameter.GetParameter<bool>("HABILITA_OFICINA", false, inCache: false))
                return;

            if(_ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            // The price table comes from the sale operation configured in ID_OPERACAO_VENDA. With
            // no matching row or a null code it stays empty and is passed on that way.
            int idOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA", 0, inCache: false);
            var operacaoVenda = ModelBase<LjvOperacaoVendaModel>.Query<LjvOperacaoVenda>(it => it.IdOperacaoVenda == idOperacaoVenda).FirstOrDefault();
            if (operacaoVenda != null && operacaoVenda.CodTabelaPreco != null)
                priceTable = operacaoVenda.CodTabelaPreco.Trim();

            storeCode = _ViewModel.CurrentSale.LjvLojaRef.CodLoja;
            storeEmail = _ViewModel.CurrentSale.LjvLojaRef.Email;

            // Used only to name the flow in the return/exchange warning below.
            message = IndicaOficina ? "Oficina" : "Delivery";
            
            if (!_ViewModel.CurrentSale.IsSaleInProgress())
                return;

            if (_ViewModel.CurrentSale.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao || _ViewModel.Exchange)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("Não é permitido operação de {0} com o processo de devolução.", message),
                    Image = MessageWindowImage.Warning,
                });
                return;
            }

            if (_ViewModel.CurrentSale != null && _ViewModel.CurrentSale.AtendimentoLinkPgto() == true)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Este atendimento foi pago com Link de Pagamento e não poderá ser alterado.",
                    Image = MessageWindowImage.Warning,
                });
                return;
            }

            // Cleared before the worker starts, so a response left from a previous run cannot end
            // the wait early.
            EnumEcommerceByStateResponse = null;
            // The state SUBMITTED is passed to the worker, which uses it only in the delivery
            // branch of ExecuteRequestDelivery.
            Thread oThread = new Thread(() => ExecuteRequestDelivery("SUBMITTED", priceTable, storeCode, storeEmail));
            oThread.Start();
            _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde...",
                BottomMessage = "Pesquisando os pedidos."
            });
            // Blocks the calling thread, checking every 500 ms, until ExecuteRequestDelivery
            // stores a response. The status window is cleared right after.
            while (EnumEcommerceByStateResponse == null)
                Thread.Sleep(500);
            _ViewModel.DisplayStatus(null, null);

            RequestDeliveryViewModel requestDeliveryViewModel = new RequestDeliveryViewModel();

            if (EnumEcommerceByStateResponse != null)
            {
                if (EnumEcommerceByStateResponse.Result)
                {
                    requestDeliveryViewModel.Requests = new ObservableCollection<Request>(EnumEcommerceByStateResponse.Requests);
                    // An empty order list produces a warning instead of an empty dialog.
                    if (requestDeliveryViewModel.Requests == null || (requestDeliveryViewModel.Requests != null && requestDeliveryViewModel.Requests.Count == 0))
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Não foi encontrado nenhum pedido para o CPF informado.",
                            Image = MessageWindowImage.Warning
                        });
                    else
                    {
                        // The dialog is bound to the view model holding the requests. Its
                        // SelectedRequest is read back in ShowRequestDeliveryView_DialogClosing,
                        // which does the actual import.
                        ShowDialogWindowCommand requestDelivery = new ShowDialogWindowCommand(requestDeliveryViewModel, typeof(RequestDeliveryView), true);
                        requestDelivery.DialogClosing += ShowRequestDeliveryView_DialogClosing;
                        requestDelivery.Execute(null);
                    }
                }
                else
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O módulo Beltaro Reshop retornou a seguinte informação:" + "\r\n" + EnumEcommerceByStateResponse.Message,
                        Image = MessageWindowImage.Error
                    });
            }
        }

        #region Event Handlers

        /// <summary>
        /// Runs when the order dialog closes. Cancelling, or closing with no selection, does
        /// nothing. Otherwise it records the order id on the sale view model, queries the order's
        /// items on a worker thread, and adds them only if every barcode exists in the local
        /// catalog.
        /// </summary>
        private void ShowRequestDeliveryView_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult == true)
            {

                Request request = ((RequestDeliveryViewModel)e.ViewModel).SelectedRequest;
                if (request == null)
                    return;

                // The price table is rebuilt here from ID_OPERACAO_VENDA, the same way as in
                // Execute.
                string priceTable = string.Empty;
                int idOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA", 0, inCache: false);
                var operacaoVenda = ModelBase<LjvOperacaoVendaModel>.Query<LjvOperacaoVenda>(it => it.IdOperacaoVenda == idOperacaoVenda).FirstOrDefault();
                if (operacaoVenda != null && operacaoVenda.CodTabelaPreco != null)
                    priceTable = operacaoVenda.CodTabelaPreco.Trim();

                string storeCode = _ViewModel.CurrentSale.LjvLojaRef.CodLoja, storeEmail = _ViewModel.CurrentSale.LjvLojaRef.Email, paymentType = string.Empty, cpfCnpj = string.Empty;
                LjvAtendimento sale = (LjvAtendimento)_ViewModel.CurrentOperation;

                // DeliveryOrderId is set before the query, so it stays set even when the query
                // fails or products are missing.
                _ViewModel.DeliveryOrderId = request.OrderId;
                paymentType = string.Empty;
                cpfCnpj = sale.CpfCnpj;
                int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL", 0, inCache: false);
                var terminal = _ViewModel.CurrentSale.LjvLojaRef.LjvTerminalList.Where(it => it.IdTerminal == idTerminal).FirstOrDefault();
                string terminalCode = terminal.CodTerminal;

                // Reset so that the wait below ends only on this query's response.
                QueryEcommerceResponse = null;
                Thread oThread = new Thread(() => ExecuteQueryEcommerce(request.OrderId, priceTable, storeCode));
                oThread.Start();
                _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs()
                {
                    Message = "Aguarde...",
                    BottomMessage = "Consultando o pedido."
                });
                // The same 500 ms blocking wait as in Execute, ended when ExecuteQueryEcommerce
                // stores a response.
                while (QueryEcommerceResponse == null)
                    Thread.Sleep(500);
                _ViewModel.DisplayStatus(null, null);

                if (QueryEcommerceResponse != null)
                {
                    if (QueryEcommerceResponse.Result)
                    {

                        // A successful response with null Items adds nothing and shows no message.
                        if (QueryEcommerceResponse.Items != null)
                        {
                            string missingProducts = string.Empty;
                            // All barcodes are checked before any item is added, so an order is
                            // imported whole or not at all. For example, with items A, B and C
                            // where B is unknown, nothing is added and the warning lists B.
                            bool productsExists = ExistsProduct(QueryEcommerceResponse.Items, out missingProducts);

                            if (productsExists == true)
                            {
                                foreach (ItemQueryEcommerce item in QueryEcommerceResponse.Items)
                                {
                                    // Workshop orders produce ItemPedidoOficina lines and delivery
                                    // orders produce ItemPedidoEcommerce lines. The order's
                                    // barcode, quantity and price are used, and no discount is
                                    // passed.
                                    var tipoItem = IndicaOficina ? LxTipoItemEnum.ItemPedidoOficina : LxTipoItemEnum.ItemPedidoEcommerce;
                                    _ViewModel.AddNewItem(
                                        itemCode: item.Barcode,
                                        itemQuantity: item.Quantity,
                                        itemPrice: item.Price,
                                        itemDiscount: null,
                                        itemType: tipoItem
                                    );
                                    // CurrentItem is taken as the line AddNewItem just created.
                                    // When it is null, that line gets no description or order id.
                                    if (_ViewModel.CurrentItem != null)
                                    {
                                        // This lookup passes the sale's IdTabPreco, while
                                        // ExistsProduct looks up by barcode alone. A null result
                                        // leaves the line without DescSkuExterno.
                                        var catSkus = Catalog.Business.CatVwSku.GetProduct(item.Barcode, _ViewModel.CurrentSale.IdTabPreco); // Buscar descrição
                                        if (catSkus != null)
                                        {
                                            // The sale's own item record is found by
                                            // IdAtendimentoItem, so the changes land on the object
                                            // held in LjvAtendimentoItemList.
                                            var itemAtendimento = _ViewModel.CurrentSale.LjvAtendimentoItemList.Where(x => x.IdAtendimentoItem == _ViewModel.CurrentItem.IdAtendimentoItem).FirstOrDefault();
                                            if (itemAtendimento != null)
                                            {
                                                // Only workshop lines carry the order id on each
                                                // item.
                                                if (itemAtendimento.LxTipoItem == LxTipoItemEnum.ItemPedidoOficina)
                                                {
                                                    itemAtendimento.OrderId = request.OrderId;
                                                }
                                                itemAtendimento.DescSkuExterno = catSkus.DescSku;
                                                // Persists the item, then raises DescricaoItem so
                                                // that bindings on that property re-read it.
                                                itemAtendimento.SaveSingle();
                                                itemAtendimento.OnPropertyChanged("DescricaoItem");
                                            }
                                        }
                                    }
                                }
                                
                            }
                            else
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = string.Format("Produto/código de barra não cadastrado(s) no PDV:\r\n{0}", missingProducts),
                                    Image = MessageWindowImage.Warning
                                });
                                return;
                            }
                        }
                    }
                    else
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "O módulo Beltaro Reshop retornou a seguinte informação:" + "\r\n" + QueryEcommerceResponse.Message,
                            Image = MessageWindowImage.Error
                        });
                }

             }
        }


        #endregion

        /// <summary>
        /// This is the worker pattern shared by the Execute* methods. If the Ecommerce instance
        /// reports Result false, its Message goes into a failed response. An exception becomes a
        /// failed response carrying the exception message. Both failure paths leave the slot
        /// non-null, which is what a waiting caller polls for.
        /// </summary>
        private async void ExecuteSimulateEcommerce(SimulateInfo simulateInfo)
        {
            var ecommerce = new Ecommerce();
            try
            {
                if (ecommerce.Result)
                    SimulateResponse = await ecommerce.SimulateEcommerce(simulateInfo);
                else
                {
                    SimulateResponse = new SimulateResponse();
                    SimulateResponse.Result = false;
                    SimulateResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception e)
            {
                SimulateResponse = new SimulateResponse();
                SimulateResponse.Result = false;
                SimulateResponse.Message = e.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }


        /// <summary>
        /// Unlike its siblings, this method creates the Ecommerce instance inside the try. An
        /// exception from the constructor is therefore also turned into a failed response. There is
        /// no finally block.
        /// </summary>
        private async void ExecuteConsultaCampanha(ConsultaCampanhaInfo consultaCampanhaInfo)
        {
            try
            {
                Ecommerce ecommerce = new Ecommerce();
                if (ecommerce.Result)
                    ConsultaCampanhaResponse = await ecommerce.ConsultaCampanha(consultaCampanhaInfo);
                else
                {
                    ConsultaCampanhaResponse = new ConsultaCampanhaResponse();
                    ConsultaCampanhaResponse.Result = false;
                    ConsultaCampanhaResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception e)
            {
                ConsultaCampanhaResponse = new ConsultaCampanhaResponse();
                ConsultaCampanhaResponse.Result = false;
                ConsultaCampanhaResponse.Message = e.Message;
            }
        }


        /// <summary>
        /// Same pattern as ExecuteSimulateEcommerce, storing the result into SubmitResponse.
        /// </summary>
        private async void ExecuteSubmitEcommerce(SubmitInfo submitInfo)
        {
            var ecommerce = new Ecommerce();
            try
            {
                if (ecommerce.Result)
                    SubmitResponse = await ecommerce.SubmitEcommerce(submitInfo);
                else
                {
                    SubmitResponse = new SubmitResponse();
                    SubmitResponse.Result = false;
                    SubmitResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception e)
            {
                SubmitResponse = new SubmitResponse();
                SubmitResponse.Result = false;
                SubmitResponse.Message = e.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }

        /// <summary>
        /// Runs as the body of a new thread. Because it is async void, it hands the thread back at
        /// its first await and nothing awaits it. The caller learns of completion only when
        /// EnumEcommerceByStateResponse becomes non-null.
        /// </summary>
        private async void ExecuteRequestDelivery(string state, string priceTable, string storeCode, string storeEmail)
        {
            var ecommerce = new Ecommerce();
            try
            {
                if (ecommerce.Result)
                {
                    // The workshop call lists orders by store code alone. The delivery call
                    // filters by state, price table, store code and store e-mail.
                    if (IndicaOficina)
                        EnumEcommerceByStateResponse = await ecommerce.EnumEcommerce(storeCode);
                    else
                        EnumEcommerceByStateResponse = await ecommerce.EnumEcommerceByState(state, priceTable, storeCode, storeEmail);
                }
                else
                {
                    EnumEcommerceByStateResponse = new EnumEcommerceByStateResponse();
                    EnumEcommerceByStateResponse.Result = false;
                    EnumEcommerceByStateResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception e)
            {
                EnumEcommerceByStateResponse = new EnumEcommerceByStateResponse();
                EnumEcommerceByStateResponse.Result = false;
                EnumEcommerceByStateResponse.Message = e.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }

        /// <summary>
        /// Queries one order's items, passing IndicaOficina through to QueryEcommerce. Results and
        /// failures go into QueryEcommerceResponse, which the dialog handler polls.
        /// </summary>
        private async void ExecuteQueryEcommerce(string orderId, string priceTable, string storeCode)
        {
            var ecommerce = new Ecommerce();
            try
            {
                if (ecommerce.Result)
                    QueryEcommerceResponse = await ecommerce.QueryEcommerce(orderId, priceTable, storeCode, IndicaOficina);
                else
                {
                    QueryEcommerceResponse = new QueryEcommerceResponse();
                    QueryEcommerceResponse.Result = false;
                    QueryEcommerceResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception e)
            {
                QueryEcommerceResponse = new QueryEcommerceResponse();
                QueryEcommerceResponse.Result = false;
                QueryEcommerceResponse.Message = e.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }

        /// <summary>
        /// Returns true only when CatVwSku.GetProduct finds every barcode. An empty list returns
        /// true with an empty string. Each missing barcode is appended followed by CRLF, so B and C
        /// missing give "B\r\nC\r\n", which the warning shows one per line.
        /// </summary>
        private bool ExistsProduct(List<ItemQueryEcommerce> items, out string missingProducts)
        {
            bool result = true;
            missingProducts = string.Empty;

            foreach (var item in items)
            {
                CatVwSku product = null;
                product = CatVwSku.GetProduct(item.Barcode);
                if (product == null)
                {
                    result = false;
                    missingProducts += item.Barcode + "\r\n";
                }
            }

            return result;
        }

        #endregion

        #endregion
    }
}
