/*
 * Looks up a product by the code typed at the till, resolves it to one SKU, and loads that SKU's
 * e-commerce stock rows into the view model's result list. Execute first tries a direct SKU lookup
 * and, failing that, shows an article selection dialog over the matching SKUs. It then builds a
 * ProductInfo with the store code and price table taken from parameters, and sends it on a
 * separate thread. The calling thread polls every 100 ms, showing the elapsed time, until a
 * response arrives or the Escape flag is set. _pendingProductInfo ties each reply to the search
 * that asked for it.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.Reshop.WebAPI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using SQLite;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class SearchItemFromEcommerceCommand : System.Windows.Input.ICommand
    {
        private EcommerceInventoryViewModel _ViewModel;
        private InventoryResponse _inventoryResponse;
        /// <summary>
        /// Holds the request of the search now waiting. The worker stores its reply only while this
        /// still refers to its own request, and Escape sets it to null so late replies are dropped.
        /// It is volatile because it is written on the calling thread and read by the worker.
        /// </summary>
        private volatile ProductInfo _pendingProductInfo;

        /// <summary>
        /// Written by the worker and polled by Execute; null means no reply has arrived yet.
        /// </summary>
        private InventoryResponse InventoryResponse
        {
            get { return _inventoryResponse; }
            set { _inventoryResponse = value; }
        }
        
        public SearchItemFromEcommerceCommand(EcommerceInventoryViewModel ecommerceInventoryViewModel)
        {
            _ViewModel = ecommerceInventoryViewModel;
            _ViewModel.EcommerceInventoryAddedList = new ObservableCollection<EcommerceAddedInventory>();
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public ShowDialogWindowCommand DisplayProductStock { get; set; }

        public void Execute(object parameter)
        {
            int idLoja, idOperacaoVenda;
            LjvLoja storeLojvLoja;
            LjvOperacaoVenda operacaoVenda;
            string descSku;
            string storeCode = string.Empty;
            string priceTable = string.Empty;
            ArticleSelectionViewModel avm = null;

            if (parameter != null)
            {
                descSku = parameter as string;

                // A non-null result here skips the dialog and goes straight to the stock query.
                var skuList = CatVwSku.GetProduct(descSku);

                #region Parameters

                //Código da loja
                idLoja = Parameter.GetParameter<int>("ID_LOJA", 0);
                // A missing ID_LOJA parameter defaults to 0. When no store row matches, the store
                // code stays empty.
                storeLojvLoja = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
                if (storeLojvLoja != null)
                    storeCode = storeLojvLoja.CodLoja;

                //Tabela de preço
                idOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA", 0);
                operacaoVenda = ModelBase<LjvOperacaoVendaModel>.Query<LjvOperacaoVenda>(it => it.IdOperacaoVenda == idOperacaoVenda).FirstOrDefault();
                // The price table code is trimmed, and it stays empty when the operation or its
                // table code is missing.
                if (operacaoVenda != null && operacaoVenda.CodTabelaPreco != null)
                {
                    priceTable = operacaoVenda.CodTabelaPreco.Trim();
                }

                #endregion

                if (skuList == null)
                {
                    _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs() { Message = "Aguarde...", BottomMessage = "Consultando artigo." });

                    // This matches either the SKU code or the article code, so typing an article
                    // code lists all of its SKUs. The local query below runs only when this
                    // returns null, and it matches the SKU code alone.
                    var response = CatVwSku.EnumProductsEcommerce(f => f.CodSku == descSku || f.CodArtigo == descSku);

                    // Consulta os itens que já existem no banco de dados.
                    if(response == null)
                    {
                        response = ModelBase<CatVwSkuModel>.Query<CatVwSku>(f => f.CodSku == descSku);
                    }

                    _ViewModel.DisplayStatus(null, null);
                    if (response != null && response.Count > 0)
                    {
                        ShowDialogWindowCommand articleSelection = new ShowDialogWindowCommand(_ViewModel, typeof(ArticleSelectionView), true);

                        articleSelection.DialogCreated += (s, e) =>
                        {
                            var selectionViewModel = e.ViewModel as ArticleSelectionViewModel;
                            selectionViewModel.Skus = response;
                            // The title and image come from the first SKU in the list. A
                            // multimedia image takes priority over the article reference URL.
                            selectionViewModel.Title = response.First().CodArtigo + " - " + response.First().DescArtigo;

                            var images = CatMultimidia.GetArticleMultimedia(response.First().IdArtigo, 0);
                            if (images != null && images.Count() > 0)
                            {
                                selectionViewModel.Url = images.FirstOrDefault().Url;
                                return;
                            }
                            selectionViewModel.Url = response.First().CatVwArtigoRef.Url;
                        };

                        articleSelection.DialogClosing += (s, e) =>
                        {
                            // Closing with OK and no SKU chosen is cancelled with a message, which
                            // keeps the dialog open. Closing without OK is always allowed.
                            if (!e.DialogResult)
                                return;

                            avm = e.ViewModel as ArticleSelectionViewModel;
                            if (avm.SelectedSku == null)
                            {
                                avm.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Você deve escolher um produto." });
                                e.Cancel = true;
                            }
                        };

                        articleSelection.DialogClosed += (s, e) =>
                        {
                            if (!e.DialogResult)
                                return;

                            avm = e.ViewModel as ArticleSelectionViewModel;
                            if (avm.SelectedSku != null)
                            {
                                // The check below sees this choice only if DialogClosed has run by
                                // the time Execute on the dialog returns. A cancelled dialog
                                // leaves skuList null, which ends in the not-found message.
                                skuList = avm.SelectedSku;
                            }
                        };

                        articleSelection.Execute(null);
                    }
                }

                if(skuList != null)
                {
                    ProductInfo productInfo = new ProductInfo();
                    productInfo.StoreCode = storeCode;
                    productInfo.ProductCode = skuList == null ? descSku : skuList.CodArtigo;
                    productInfo.PriceTable = priceTable;
                    productInfo.SkuList = new System.Collections.Generic.List<Product>();

                    string codigoBarra = "";
                    if(skuList.CatSkuRef != null && skuList.CatSkuRef.CatSkuCodigoBarraList != null && skuList.CatSkuRef.CatSkuCodigoBarraList.Count > 0)
                    {
                        // Only the first barcode is sent as the SKU; with no barcodes the SKU is
                        // an empty string.
                        codigoBarra = skuList.CatSkuRef.CatSkuCodigoBarraList.FirstOrDefault().CodigoBarra;
                    }

                    var product = CatVwSku.GetProductCodeFromReshop(skuList).Split('_');
                    string cor = String.Empty, tam = String.Empty;
                    // The Reshop product code is split on underscores, and only an exactly
                    // three-part code yields variations. For example, A_B_C gives Variation1 B and
                    // Variation2 C, while A_B leaves both empty.
                    if (product.Length == 3)
                    {
                        cor = product[1];
                        tam = product[2];
                    }

                    productInfo.SkuList.Add(new Beltaro.Reshop.WebAPI.Product()
                    {
                        Sku = codigoBarra, 
                        Variation1 = cor, 
                        Variation2 = tam
                    });


                    // The response is cleared before the worker starts, so the poll loop cannot
                    // pick up a reply from an earlier search.
                    this.InventoryResponse = null;
                    _pendingProductInfo = productInfo;

                    Thread t = new Thread(() => ExecuteGetEcommerceInventory(productInfo));
                    t.Start();

                    var startTime = DateTime.Now;
                    // EscapePressed is read from the application properties and cast to bool, so
                    // it must already hold a bool. It is reset to false below after an abort.
                    while (((this.InventoryResponse == null)) && !((bool)Application.Current.GetPropertyValue("EscapePressed")))
                    {
                        TimeSpan ts = startTime - DateTime.Now;
                        _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                        {
                            WriteLog = false,
                            Message = $"Consultando produto no E-commerce, aguarde...\r\n(Esc para abortar) ({(ts.Hours > 0 ? String.Format("{0:hh}:", ts) : "")}{String.Format("{0:mm}:", ts)}{String.Format("{0:ss}", ts)})"
                        });
                        Thread.Sleep(100);
                    }

                    // On Escape the pending request is dropped before the thread is aborted, so
                    // the worker's guarded writes ignore any reply that still arrives.
                    if ((bool)Application.Current.GetPropertyValue("EscapePressed"))
                    {
                        _ViewModel.DisplayStatus(null, null);
                        Application.Current.SetPropertyValue("EscapePressed", false);
                        _pendingProductInfo = null;
                        t.Abort();
                        t = null;
                        this.InventoryResponse = null;
                    }

                    _ViewModel.DisplayStatus(null, null);

                    // A null response here means the search was aborted, and nothing more is
                    // shown.
                    if(InventoryResponse != null)
                    {
                        if (InventoryResponse.Result)
                        {
                            // A successful reply with no rows is treated as product not found.
                            // Otherwise the result list is replaced with a new collection of the
                            // rows.
                            if(InventoryResponse.EcommerceInventoryList.Count == 0)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Produto não encontrado no E-commerce.", Image = MessageWindowImage.Error});
                                return;
                            }
                            _ViewModel.EcommerceInventoryList = new ObservableCollection<EcommerceInventory>(InventoryResponse.EcommerceInventoryList);
                            _ViewModel.OnPropertyChanged("EcommerceInventoryList");
                        }
                        else
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "O módulo Beltaro Reshop retornou a seguinte informação:\r\n" + InventoryResponse.Message , Image = MessageWindowImage.Warning });
                        }
                    }

                    return;
                }
                else
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = $"Produto não encontrado.", Image = MessageWindowImage.Error });
                }
            }
        }

        /// <summary>
        /// Runs on the thread started by Execute. Because it is async void, the part after the
        /// await may continue off that thread, so aborting the thread may not stop the reply. The
        /// _pendingProductInfo check decides whether the reply is kept.
        /// </summary>
        private async void ExecuteGetEcommerceInventory(ProductInfo productInfo)
        {
            Ecommerce ecommerce = new Ecommerce();
            try
            {
                // When the Ecommerce object reports Result false, no request is made and a failed
                // response carrying its message is stored instead.
                if (ecommerce.Result)
                {
                    var response = await ecommerce.GetEcommerceInventory(productInfo);
                    if (_pendingProductInfo == productInfo)
                        InventoryResponse = response;
                }
                else
                {
                    InventoryResponse = new InventoryResponse();
                    InventoryResponse.Result = false;
                    InventoryResponse.Message = ecommerce.Message;
                }
            }
            catch (Exception ex)
            {
                // An exception becomes a failed response carrying the exception message, which
                // Execute shows as a warning.
                if (_pendingProductInfo == productInfo)
                {
                    var response = new InventoryResponse();
                    response.Result = false;
                    response.Message = ex.Message;
                    InventoryResponse = response;
                }
            }
            finally
            {
                ecommerce = null;
            }
        }
    }
}
