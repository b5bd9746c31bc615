/*
 * Adds products from the e-commerce inventory to a sale in progress, driven by a command parameter
 * that carries a product code, a quantity and a CPF. Execute checks the sale state and parameters,
 * then looks up the customer on a background thread, registering the customer when the lookup says
 * they are not yet registered. It then queries the product's e-commerce inventory on a second
 * thread and opens EcommerceInventoryView modally. The UI thread polls the shared response
 * properties until the workers assign them. When the dialog closes with a positive result, the
 * selected items are added to the sale and their fiscal data and tax rows are rebuilt from the SKU
 * returned by CatVwSku.
 */
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Telerik.Windows.Controls;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.ViewModel;
using System.Threading;
using Newtonsoft.Json;
using Beltaro.Reshop.WebAPI;
using Beltaro.OmniPOS.ServiceClient;
using Newtonsoft.Json.Linq;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class DisplayEcommerceInventoryCommand : ICommand
    {
        #region Interfaces
        /// <summary>
        /// Response holders written by the worker methods and read by the polling loops in Execute;
        /// a null value means the answer has not arrived yet.
        /// </summary>
        private ConsultaCampanhaResponse _consultaCampanhaResponse;
        private ConsultaCampanhaResponse ConsultaCampanhaResponse
        {
            get
            {
                return _consultaCampanhaResponse;
            }
            set
            {
                _consultaCampanhaResponse = value;
            }
        }

        private SubmitResponse _submitResponse;
        private SubmitResponse SubmitResponse
        {
            get
            {
                return _submitResponse;
            }
            set
            {
                _submitResponse = value;
            }
        }

        private InventoryResponse _inventoryResponse;
        private InventoryResponse InventoryResponse
        {
            get
            {
                return _inventoryResponse;
            }
            set
            {
                _inventoryResponse = value;
            }
        }

        private ConsultaClienteResponse _consultaClienteResponse;
        private ConsultaClienteResponse ConsultaClienteResponse
        {
            get
            {
                return _consultaClienteResponse;
            }
            set
            {
                _consultaClienteResponse = value;
            }
        }
        #endregion

        /// <summary>
        /// Counter bumped when the cashier aborts a customer lookup with Escape;
        /// ExecuteConsultaCliente compares it with the value it captured at start and drops a
        /// success or exception result from an abandoned lookup.
        /// </summary>
        private int _consultaClienteGeneration;

        /// <summary>
        /// Sale view model that supplies the current sale and exchange, shows messages and status,
        /// and receives the items chosen in the dialog.
        /// </summary>
        private SaleViewModel _ViewModel;
        public DisplayEcommerceInventoryCommand(SaleViewModel saleViewModel)
            : base()
        {
            _ViewModel = saleViewModel;
        }

        /// <summary>
        /// Event raised when CanExecute function result has changed.
        /// </summary>
        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// Determines if the command can be executed.
        /// </summary>
        /// <param name="parameter">Command parameter.</param>
        /// <returns>Returns true, if the command can be executed.</returns>
        public bool CanExecute(object parameter)
        {
            // No state is checked here; every refusal (no sale in progress, feature disabled,
            // exchange, payment link) happens inside Execute.
            return true;
        }

        /// <summary>
        /// Executes the command. A ShowDialog view will be shown with the ViewModel as a Data context.
        /// </summary>
        /// <param name="parameter">Command parameter.</param>
        public void Execute(object parameter)
        {

            // Guards run in order and each returns early; only the exchange and payment-link cases
            // explain themselves to the cashier, the others return silently.
            if (!_ViewModel.CurrentSale.IsSaleInProgress())
                return;

            // HABILITA_VITRINE defaults to false, so the command does nothing unless the parameter
            // enables it.
            if (!Parameter.GetParameter<bool>("HABILITA_VITRINE", false, true))
                return;

            if (_ViewModel.CurrentSale.HabilitaVendaConsignado)
            {
                return;
            }

            if (_ViewModel.CurrentSale.LxTipoAtendimento == LxTipoAtendimentoEnum.Troca || _ViewModel.Exchange)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não é permitido operação de E-commerce com o processo de devolução.", Image = MessageWindowImage.Warning });
                return;
            }


            // With PERMITE_VENDA_TROCA_MESMA_OPERACAO on, a sale that already holds returned items
            // in CurrentExchange is refused the same way as an exchange.
            if (Parameter.GetParameter<bool>("PERMITE_VENDA_TROCA_MESMA_OPERACAO", false, true)
               && _ViewModel.CurrentSale.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda
                && this._ViewModel.CurrentExchange != null && this._ViewModel.CurrentExchange.LjvAtendimentoItemList.Count() > 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não é permitido operação de E-commerce com o processo de devolução.", Image =  MessageWindowImage.Warning });
                return;
            }

            if (_ViewModel.CurrentSale != null && _ViewModel.CurrentSale.AtendimentoLinkPgto())
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Este atendimento foi pago com Link de Pagamento e não poderá ser alterado.",
                    Image = MessageWindowImage.Warning
                });
                return;
            }

            // The parameter must be a List<object> of [product code, quantity, CPF]; a null
            // parameter makes the command do nothing.
            if (parameter != null)
            {
                string codArtigo = (string)(((List<object>)parameter)[0]);
                int quantidade = Convert.ToInt32(((List<object>)parameter)[1]);
                // The CPF slot is checked by runtime type name, so anything other than a string
                // gets the "CPF required" warning instead of a cast failure.
                if (((List<object>)parameter)[2].GetType().Name != "String")
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "É obrigatório informar o CPF para busca no E-commerce.", Image = MessageWindowImage.Warning });
                    return;
                }
                string cnpjCpf = (string)(((List<object>)parameter)[2]);

                if (!cnpjCpf.IsValidCPF())
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "CPF inválido.", Image = MessageWindowImage.Warning });
                    return;
                }

                // Cleared before the worker starts, because the loop below treats null as still
                // waiting.
                ConsultaClienteResponse = null;
                // ExecuteConsultaCliente is async void, so the continuation after its await can
                // run after this thread has ended; the loop waits on the property, not on the
                // thread.
                Thread threadProcessoNeogrid = new Thread(() => ExecuteConsultaCliente(cnpjCpf, _ViewModel.CurrentSale.LjvLojaRef.CodLoja));
                threadProcessoNeogrid.Start();
                DateTime dateBefore = DateTime.Now;
                // Polls every 100 ms and refreshes the status text until a response arrives or the
                // application-level EscapePressed flag is set.
                while (ConsultaClienteResponse == null && !(bool)Application.Current.GetPropertyValue("EscapePressed"))
                {
                    // The span is start minus now, and the custom TimeSpan formats print its
                    // magnitude, so after 75 seconds the status shows (01:15).
                    var diffInSeconds = dateBefore - DateTime.Now;
                    _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs
                    {
                        WriteLog = false,
                        Message = string.Format("Consultando cliente no E-commerce, aguarde...\r\n(Esc para abortar) ({0}{1}{2})",
                                        diffInSeconds.Hours > 0 ? string.Format("{0:hh}:", diffInSeconds) : "",
                                        string.Format("{0:mm}:", diffInSeconds),
                                        string.Format("{0:ss}", diffInSeconds)
                                        )
                    });
                    Thread.Sleep(100);
                }

                // On Escape the status is cleared and the flag reset so the next command starts
                // clean; the generation bump makes a late result from the abandoned call be
                // discarded.
                if ((bool)Application.Current.GetPropertyValue("EscapePressed"))
                {
                    _ViewModel.DisplayStatus(null, null);
                    Application.Current.SetPropertyValue("EscapePressed", false);
                    threadProcessoNeogrid.Abort();
                    Interlocked.Increment(ref _consultaClienteGeneration);
                    threadProcessoNeogrid = null;
                    ConsultaClienteResponse = null;
                    return;
                }

                _ViewModel.DisplayStatus(null, null);

                // A successful lookup of an unregistered customer triggers registration through
                // SaveReshop; a failed lookup shows the service message and stops; a registered
                // customer goes straight on.
                if (ConsultaClienteResponse != null)
                {
                    try
                    {
                        if (ConsultaClienteResponse.Result && !ConsultaClienteResponse.ClienteCadastrado)
                        {

                            string message = string.Empty;
                            if (!_ViewModel.SaveReshop(_ViewModel.CurrentSale.CurrentCustomer))
                            {
                                message = string.Format("Não foi possível cadastrar o cliente no E-commerce:\r\n{0}", _ViewModel.CadastraClienteResponse.Message);
                            }

                            // An empty message means registration succeeded or was not needed.
                            if (message != string.Empty)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = message, Image = MessageWindowImage.Warning });
                                return;
                            }
                        }
                        else if (!ConsultaClienteResponse.Result)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O módulo Beltaro Reshop retornou a seguinte informação:\r\n" + ConsultaClienteResponse.Message, Image = MessageWindowImage.Information });
                            return;
                        }


                    }
                    catch (Exception exception)
                    {
                        // Errors while registering are only logged, and execution continues to the
                        // inventory query.
                        Logging.Write(Logging.Event.Debug, "Erro ao cadastrar cliente:\r\n" + exception.Message);
                        Logging.LogExit();
                    }
                }
                // Carrega o viewmodel que será iniciado.
                EcommerceInventoryViewModel ecommerceInventoryViewModel = new EcommerceInventoryViewModel();
                // Customer data is set before the product lookup so the dialog has it even when no
                // product is found.
                ecommerceInventoryViewModel.CnpjCpf = cnpjCpf;
                ecommerceInventoryViewModel.StoreCode = _ViewModel.CurrentSale.LjvLojaRef.CodLoja;
                ecommerceInventoryViewModel.CustomerEmail = _ViewModel.CurrentSearchCustomer.EnderecoEletronico;

                // Looks up the product by code using the sale's IdTabPreco.
                var produto = CatVwSku.GetProduct(codArtigo, ((LjvAtendimentoModel)this._ViewModel.CurrentSale).IdTabPreco, null);
                // Unknown product: the dialog still opens, with customer and store data but no
                // inventory list, and no inventory query is made.
                if (produto == null)
                {
                    ShowDialogWindowCommand showDialogWindowCommand = new ShowDialogWindowCommand(ecommerceInventoryViewModel, typeof(EcommerceInventoryView), true);
                    showDialogWindowCommand.DialogClosing += new EventHandler<DialogClosingEventArgs>(ShowEcommerceInventoryView_DialogClosing);
                    showDialogWindowCommand.Execute(null);
                    return;
                }

                // The inventory request always carries exactly one SKU entry for this product.
                ProductInfo productInfo = new ProductInfo
                {
                    StoreCode = _ViewModel.CurrentSale.LjvLojaRef.CodLoja,
                    ProductCode = produto.CodArtigo,
                    SkuList = new List<Product>()
                };

                string sku = string.Empty;
                // The first barcode becomes the SKU; a product without barcodes is sent with an
                // empty SKU.
                if (produto.CatSkuCodigoBarraList != null && produto.CatSkuCodigoBarraList.Count > 0)
                {
                    sku = (produto.CatSkuCodigoBarraList.FirstOrDefault()).CodigoBarra;
                }

                var product = new Product
                {
                    Sku = sku,
                    Variation1 = String.Empty,
                    Variation2 = String.Empty
                };

                productInfo.SkuList.Add(product);

                ecommerceInventoryViewModel.CnpjCpf = cnpjCpf;
                // Reset so the loop below waits for this query's answer rather than a previous
                // one.
                InventoryResponse = null;
                Thread threadInventory = new Thread(() => ExecuteGetEcommerceInventory(productInfo));
                threadInventory.Start();

                _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs { Message = "Aguarde...", BottomMessage = "Consultando produto no E-commerce." });

                // Waits in 500 ms steps with no Escape check; ExecuteGetEcommerceInventory assigns
                // a response in its success, failure and exception branches.
                while (InventoryResponse == null)
                {
                    Thread.Sleep(500);
                }
                _ViewModel.DisplayStatus(null, null);

                if (InventoryResponse != null)
                {
                    if (InventoryResponse.Result)
                    {
                        // Keeps the local CodSku so the dialog can relate e-commerce rows to the
                        // store's SKU.
                        ecommerceInventoryViewModel.DeskSkuEcommerce = produto.CodSku;

                        var permiteBazar = Parameter.GetParameter<bool>("PERMITE_VENDA_ITEM_BAZAR", false, true);
                        // Rows in the BAZAR product group (case and surrounding spaces ignored)
                        // are refused unless PERMITE_VENDA_ITEM_BAZAR, default false, allows them.
                        if (InventoryResponse.ProductGroup.ToUpper().Trim() == "BAZAR" && !permiteBazar)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = "Os produtos do tipo BAZAR não estão disponíveis para essa operação.",
                                Image = MessageWindowImage.Warning
                            });
                            return;
                        }

                        ecommerceInventoryViewModel.EcommerceInventoryList = new ObservableCollection<EcommerceInventory>(InventoryResponse.EcommerceInventoryList);
                        // Every inventory row starts with the quantity passed in the command
                        // parameter.
                        foreach (var EcommerceInventory in ecommerceInventoryViewModel.EcommerceInventoryList)
                        {
                            EcommerceInventory.Qtde = quantidade;
                        }

                        // Dialog results are handled in ShowEcommerceInventoryView_DialogClosing,
                        // which can cancel the close to keep the dialog open.
                        ShowDialogWindowCommand showDialogWindowCommand = new ShowDialogWindowCommand(ecommerceInventoryViewModel, typeof(EcommerceInventoryView), true);
                        showDialogWindowCommand.DialogClosing += new EventHandler<DialogClosingEventArgs>(ShowEcommerceInventoryView_DialogClosing);
                        showDialogWindowCommand.Execute(null);
                    }
                    else
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O módulo Beltaro Reshop retornou a seguinte informação:\r\n" + InventoryResponse.Message, Image = MessageWindowImage.Information });
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the thread started by Execute and always sets InventoryResponse through the
        /// property; when ecommerce.Result is false, a failed response carrying ecommerce.Message
        /// is built instead of calling the service.
        /// </summary>
        private async void ExecuteGetEcommerceInventory(ProductInfo productInfo)
        {
            Ecommerce ecommerce = new Ecommerce();
            try
            {
                if (ecommerce.Result)
                {
                    InventoryResponse = await ecommerce.GetEcommerceInventory(productInfo);
                }
                else
                {
                    InventoryResponse = new InventoryResponse();
                    InventoryResponse.Result = false;
                    InventoryResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception exception)
            {
                // Exceptions are turned into a failed response so Execute shows the message rather
                // than waiting on a null.
                InventoryResponse = new InventoryResponse();
                InventoryResponse.Result = false;
                InventoryResponse.Message = exception.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }

        /// <summary>
        /// Worker for the customer lookup; the generation read before the call lets a result that
        /// arrives after an Escape be ignored.
        /// </summary>
        private async void ExecuteConsultaCliente(string cnpjCpf, string codigoLoja)
        {
            Ecommerce ecommerce = new Ecommerce();
            int generation = Volatile.Read(ref _consultaClienteGeneration);
            try
            {
                if (ecommerce.Result)
                {
                    var response = await ecommerce.ConsultaCliente(cnpjCpf, codigoLoja);
                    // Assign only if no Escape happened since this call started; otherwise the
                    // response belongs to an abandoned lookup.
                    if (generation == Volatile.Read(ref _consultaClienteGeneration))
                        ConsultaClienteResponse = response;
                }
                else
                {
                    // A failed client setup is reported as a failed response carrying
                    // ecommerce.Message.
                    ConsultaClienteResponse = new ConsultaClienteResponse();
                    ConsultaClienteResponse.Result = false;
                    ConsultaClienteResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception exception)
            {
                // An exception from an abandoned lookup is dropped so it cannot overwrite the
                // cleared state.
                if (generation != Volatile.Read(ref _consultaClienteGeneration))
                    return;
                ConsultaClienteResponse = new ConsultaClienteResponse();
                ConsultaClienteResponse.Result = false;
                ConsultaClienteResponse.Message = exception.Message;
            }
            finally
            {
                ecommerce = null;
            }
        }


        /// <summary>
        /// Handles closing of the inventory dialog: on a positive result it validates the
        /// selection, adds each chosen item to the sale and rebuilds the item's fiscal data;
        /// setting e.Cancel keeps the dialog open.
        /// </summary>
        private void ShowEcommerceInventoryView_DialogClosing(object sender, DialogClosingEventArgs e)
        {

            // The two negative codes are written into TaxaImpostoAuxiliar for some tax situations;
            // the other two constants make the reduction factor in the tax-base formula.
            const int codigoTiposPagamentoCartao = -2;
            const int codigoTipoPagamentoEfetivo = -1;
            const int devAlikotaNormal = 1;
            const int dev100 = 100;
            // Tracks whether AddNewItem ran at least once, which decides whether an exception
            // keeps the dialog open.
            bool itensAdicionados = false;

            try
            {
                // A negative dialog result leaves the sale unchanged.
                if (e.DialogResult)
                {
                    ObservableCollection<EcommerceAddedInventory> ecommerceAddedInventoryList = ((EcommerceInventoryViewModel)e.ViewModel).EcommerceInventoryAddedList;

                    // Selections are copied to the sale view model before validation, so they are
                    // stored even if validation then keeps the dialog open.
                    _ViewModel.SelectedLogisticInfo = ((EcommerceInventoryViewModel)e.ViewModel).SelectedLogisticInfo;
                    _ViewModel.EcommerceAddedInventoryList = ecommerceAddedInventoryList;
                    _ViewModel.SelectedAddress = ((EcommerceInventoryViewModel)e.ViewModel).SelectedAddress;

                    string cnpj = ((EcommerceInventoryViewModel)e.ViewModel).CnpjCpf;

                    int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL", 0, true);
                    string storeCode = this._ViewModel.CurrentSale.LjvLojaRef.CodLoja;
                    string posId = this._ViewModel.CurrentSale.LjvLojaRef.LjvTerminalList.Where(it => it.IdTerminal == idTerminal).FirstOrDefault().CodTerminal;
                    // ValidateFields returns an empty string when both an item list and an address
                    // are present.
                    string message = ValidateFields(ecommerceAddedInventoryList, _ViewModel.SelectedAddress);
                    if (message != string.Empty)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = message,
                            Image = MessageWindowImage.Warning
                        });
                        // Cancelling the close keeps the dialog open so the cashier can complete
                        // the missing selection.
                        e.Cancel = true;
                        return;
                    }

                    var operation = (Beltaro.OmniPOS.Sale.Business.LjvAtendimento)this._ViewModel.CurrentOperation;

                    foreach (var item in ecommerceAddedInventoryList)
                    {
                        // After each AddNewItem, CurrentItem is taken as the line to enrich and is
                        // matched back into the sale by IdAtendimentoItem.
                        _ViewModel.AddNewItem(item.SkuAdded, item.QtdeAdded, item.PriceAdded, null, null, LxTipoItemEnum.Venda);
                        itensAdicionados = true;
                        if (_ViewModel.CurrentItem != null)
                        {

                            // Reloads the added SKU to get its external id, description and fiscal
                            // rules.
                            var skuIvt = CatVwSku.GetProduct(
                                    item.SkuAdded
                                    , _ViewModel.CurrentSale.IdTabPreco
                                    , null);

                            if (skuIvt is object)
                            {
                                var ljvAtendimentoItem = _ViewModel.CurrentSale.LjvAtendimentoItemList.Where(x => x.IdAtendimentoItem == _ViewModel.CurrentItem.IdAtendimentoItem).FirstOrDefault();
                                if (ljvAtendimentoItem is object)
                                {
                                    // The line is repointed to the external SKU and saved;
                                    // SaveSingle runs before the fiscal fields and tax rows below
                                    // are assigned.
                                    ljvAtendimentoItem.IdSku = null;
                                    ljvAtendimentoItem.IdSkuExterno = skuIvt.IdSku;
                                    ljvAtendimentoItem.DescSkuExterno = skuIvt.DescSku;
                                    ljvAtendimentoItem.SaveSingle();
                                    // Raised so bindings refresh the description, which now comes
                                    // from DescSkuExterno.
                                    ljvAtendimentoItem.OnPropertyChanged(nameof(ljvAtendimentoItem.DescricaoItem));

                                    ljvAtendimentoItem.CodCfop = skuIvt.CodCfop;
                                    ljvAtendimentoItem.CodClassifFiscal = skuIvt.CodClassifFiscal;
                                    ljvAtendimentoItem.CodFiscalOrigem = skuIvt.CodFiscalOrigem;
                                    ljvAtendimentoItem.UidDocumento = skuIvt.UidDocumento;
                                    ljvAtendimentoItem.CodCest = skuIvt.CatSkuRef.CodCest;

                                    var idIcms = Parameter.GetParameter<int>("ID_IMPOSTO_ICMS");

                                    // Collects, across all fiscal rules of the SKU, the tax
                                    // entries whose LxTipoRegra matches their own rule; each one
                                    // yields a new tax row on the item.
                                    foreach (var imposto in skuIvt.CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList.Where(at => at.LxTipoRegra == it.LxTipoRegra)))
                                    {
                                        // A null tax situation code becomes empty so the InList
                                        // and equality checks below compare strings.
                                        imposto.CodSituacaoTributaria = imposto.CodSituacaoTributaria ?? "";
                                        // Only the tax matching ID_IMPOSTO_ICMS sets the item's
                                        // CodBeneficioFiscal; if several match, the last one wins.
                                        if (imposto.IdImposto == idIcms)
                                        {
                                            ljvAtendimentoItem.CodBeneficioFiscal = imposto.CodBeneficioFiscal;
                                        }
                                        //Imposto calculado
                                        var ljvAtendimentoImposto = new Business.LjvAtendimentoImposto
                                        {
                                            LjvAtendimentoItemRef = ljvAtendimentoItem,
                                            IdImposto = imposto.IdImposto,
                                            LegendaFiscal = "",
                                            BaseImposto = 0,
                                            TaxaImposto = imposto.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ICMSDESON") || !(imposto.CodSituacaoTributaria.InList("10", "30", "40", "41", "60", "70", "201", "202", "203", "500")) ? imposto.AliquotaImposto :
                                                              0,
                                            TaxaImpostoAuxiliar = imposto.CodSituacaoTributaria == "40" ? 0 : imposto.CodSituacaoTributaria.InList("10", "30", "60", "70", "201", "202", "203", "500") ? codigoTipoPagamentoEfetivo :
                                                    imposto.CodSituacaoTributaria == "41" ? codigoTiposPagamentoCartao : imposto.AliquotaImposto,
                                            ValorImposto = 0,
                                            CodModalidadeBase = imposto.CodModalidadeBase,
                                            CodSituacaoTributaria = imposto.CodSituacaoTributaria,
                                            PorcReducaoBase = imposto.PorcReducaoBase,
                                            PorcMargemAgregada = imposto.PorcMargemAgregada,
                                            TextoLegal = imposto.TextoLegal,
                                            IdUnidadeTributavel = imposto.IdUnidadeTributavel,
                                            FatorUnidadeTributavel = imposto.FatorUnidadeTributavel,
                                            CodBeneficioFiscal = imposto.CodBeneficioFiscal,
                                            IdImpostoRegra = imposto.IdImpostoRegra
                                        };
                                        // Base is item value times (1 minus reduction/100),
                                        // rounded to 2 places; for value 100 and reduction 20 the
                                        // base is 80, and with no reduction it stays 100.
                                        ljvAtendimentoImposto.BaseImposto = Math.Round((ljvAtendimentoItem.ValorItem * (devAlikotaNormal - (ljvAtendimentoImposto.PorcReducaoBase == 0 ? 0 : ljvAtendimentoImposto.PorcReducaoBase / dev100))).GetValueOrDefault(), 2);
                                        // Tax is base times rate/100 rounded to 2 places; base 80
                                        // at rate 18 gives 14.40, and a zeroed rate gives 0.
                                        ljvAtendimentoImposto.ValorImposto = Math.Round((decimal)ljvAtendimentoImposto.BaseImposto * ((decimal)ljvAtendimentoImposto.TaxaImposto / 100), 2);
                                        ljvAtendimentoItem.LjvAtendimentoImpostoList.Add(ljvAtendimentoImposto);
                                    }
                                    
                                    // Logs the item with its tax rows as JSON for debugging.
                                    Logging.Write(Logging.Event.Debug, "Impostos do item:" + ljvAtendimentoItem.CodSku + "\r\n" + ljvAtendimentoItem.AsJson());
                                    Logging.LogExit();

                                }
                            }

                            //Salva o id do item do reshop.
                            _ViewModel.CurrentSale.LjvAtendimentoItemList.Where(x => x.IdAtendimentoItem == _ViewModel.CurrentItem.IdAtendimentoItem).FirstOrDefault().IdItemReshop = item.ItemIdAdded;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Every exception, including those from validation or item lookup, is shown as an
                // error message.
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = exception.Message, Image = MessageWindowImage.Error });
                // An error before any item is added also keeps the dialog open, after it is shown to the cashier.
                if (!itensAdicionados)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Builds a prompt listing what is missing; a null item list is not reported, only an empty
        /// one, and an empty result means the selection is complete.
        /// </summary>
        private string ValidateFields(ObservableCollection<EcommerceAddedInventory> ecommerceAddedInventoryList, Address address)
        {
            string message = string.Empty;
            if (ecommerceAddedInventoryList != null && ecommerceAddedInventoryList.Count == 0)
            {
                message += "Produto\r\n";
            }

            if (address == null)
            {
                message += "Endereço\r\n";
            }

            // The heading is added only when at least one field is missing, so callers can compare
            // the result with string.Empty.
            if (message != string.Empty)
            {
                message = "Por favor, selecione os dados abaixo:\r\n" + message;
            }

            return message;
        }

    }
}
