/*
 * Adds a scanned or typed item to the active attendance, which is the exchange when Exchange is
 * set and the sale otherwise. When EPC reading is enabled, a long code is first split into an item
 * code and a date. A chain of parameter-driven guards follows, and each one can show a message and
 * return without adding anything. The product lookup may then open a stock dialog or an article
 * selection dialog and return, leaving the item unadded here. Otherwise AddItem builds
 * CurrentItem, and promotions, the fiscal-printer reset, item refresh and property notifications
 * follow; the fields QrCode, DataEpc, _Skus and CurrentItem carry state between these steps.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SQLite;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        #region ItemCommands

        public void AddNewItem(string itemCode, decimal itemQuantity, decimal? itemPrice = null, decimal? itemDiscount = null, decimal? itemIncrease = null, LxTipoItemEnum itemType = LxTipoItemEnum.Undefined, bool showRoomingReshop = false, string ecommerceOrderId = null, string ecommerceOrderGroup = null, string channelId = null, string idSkuOms = null)
        {
            // QrCode and DataEpc are cleared on every call while the parameter is on. AddItem
            // later receives this.QrCode, so a plain code must not carry the previous scan's
            // values into the new item.
            if (Base.Business.Parameter.GetParameter<bool>("HABILITA_LEITURA_EPC", false, true))
            {
                QrCode = null;
                DataEpc = null;
                // Only codes of 49 or more characters are read as QR codes. Shorter codes skip
                // this block and continue as ordinary item codes.
                if (itemCode.Length >= 49)
                {
                    // The duplicate check runs against non-cancelled items of CurrentSale only,
                    // and it matches on the full QR string.
                    if (CurrentSale.LjvAtendimentoItemList.Where(f => f.QrCode == itemCode && f.ItemCancelado == false).Count() > 0)
                    {
                        base.DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "O item informado já se encontra no carrinho.",
                            Buttons = MessageWindowButton.OK,
                            Image = MessageWindowImage.Warning
                        });

                        return;
                    }

                    QrCode = itemCode;
                    // For a 49-character code, the date is taken from indices 17 to 22 and the
                    // item code from indices 2 to 14, which is 13 characters. Any longer code
                    // shifts these to 18 to 23 and 2 to 15. Converting through Int64 drops leading
                    // zeros, so "0001234567890" becomes "1234567890". A non-digit character makes
                    // Convert.ToInt64 throw, and nothing in this method catches that.
                    DataEpc = QrCode.Length == 49 ? QrCode.Substring(17, 6) : QrCode.Substring(18, 6);
                    itemCode = Convert.ToInt64(QrCode.Length == 49 ? (QrCode.Substring(2, 13)) : (QrCode.Substring(2, 14))).ToString();

                    if (itemQuantity > 1)
                    {
                        base.DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "O item informado possui QRCode único.\r\n Será incluído apenas uma unidade.",
                            Buttons = MessageWindowButton.OK,
                            Image = MessageWindowImage.Warning
                        });
                        // A QR code identifies one unit, so any larger quantity is cut to 1 after
                        // the warning.
                        itemQuantity = 1;
                    }

                    // ParseExact throws if the six characters are not a valid yyMMdd date. The
                    // parsed date has no time part and is compared with DateTime.Now, so a date
                    // equal to today, such as today at 00:00, already counts as expired. The check
                    // only warns; the item is still added.
                    DateTime d = DateTime.ParseExact(DataEpc.ToString(), "yyMMdd", null);
                    if (d < DateTime.Now)
                    {
                        base.DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = string.Format(@"O item encontra-se com o prazo de validade vencido em {0}/{1}/{2}.", d.Day.ToString().PadLeft(2, '0'), d.Month.ToString().PadLeft(2, '0'), d.Year),
                            Buttons = MessageWindowButton.OK,
                            Image = MessageWindowImage.Warning
                        });
                    }
                }
            }

            // The attendance number is asked for only when CurrentSale has no items yet. The
            // closing handler stores its result in the captured cancel flag, which is read after
            // Execute; when it is true, nothing else runs.
            if (Base.Business.Parameter.GetParameter<bool>("ENTRA_NUMERO_ATENDIMENTO", false, true) && CurrentSale.LjvAtendimentoItemList.Count == 0)
            {
                ShowDialogWindowCommand showDialogCancel = new ShowDialogWindowCommand(this, typeof(GetNumeroAtendimentoView), true);
                showDialogCancel.DialogCreated += NumeroAtendimento_DialogCreated;
                bool cancel = false;

                showDialogCancel.DialogClosing += (s, e) => cancel = NumeroAtendimento_DialogClosing(e);

                showDialogCancel.Execute(null);

                if (cancel)
                {
                    return;
                }
            }
            // Every later check and the AddItem call work on this attendance, though some guards
            // still read CurrentSale or CurrentExchange directly.
            var atendimentoAtivo = Exchange ? CurrentExchange : CurrentSale;

            // When any credit item is present, ShowRoomingFromReshop is forced to true and the OMS
            // type to Loja, and the showRoomingReshop argument is ignored.
            if (atendimentoAtivo.LjvAtendimentoItemList != null && (atendimentoAtivo.LjvAtendimentoItemList.Count(it => it.LxTipoItem == LxTipoItemEnum.CreditoAbatimento || it.LxTipoItem == LxTipoItemEnum.CreditoPassivo) > 0))
            {
                atendimentoAtivo.ShowRoomingFromReshop = true;
                atendimentoAtivo.LxTipoOMS = LxTipoOMSEnum.Loja;
            }
            else
            {
                atendimentoAtivo.ShowRoomingFromReshop = showRoomingReshop;
            }

            // With no braces, only the next assignment depends on this condition. The attendance
            // becomes Delivery only when OMS is enabled and all three of order id, order group and
            // channel are given.
            if (Base.Business.Parameter.GetParameter<bool>("HABILITA_OMS", false, true) && ecommerceOrderId != null && ecommerceOrderGroup != null && channelId != null)

                atendimentoAtivo.LxTipoOMS = LxTipoOMSEnum.Delivery;

            //VALIDAÇÃO HABILITA OMS: Não permite a inclusão de itens de Loja + itens de pedido OMS no mesmo atendimento
            if (Base.Business.Parameter.GetParameter<bool>("HABILITA_OMS", false, true)
                         && ecommerceOrderId == null
                         && ecommerceOrderGroup == null
                         && channelId == null
                         && (atendimentoAtivo.LxTipoOMS == LxTipoOMSEnum.Delivery)
                         && itemType != LxTipoItemEnum.Servico
                         && atendimentoAtivo.LjvAtendimentoItemList != null
                         && atendimentoAtivo.LjvAtendimentoItemList.Count() > 0
                         && !Base.Business.Parameter.GetParameter<bool>("OMS_PERMITE_ITEM_LOJA_MESMA_OPERACAO", false, true)
                   )
            {
                // This rejects a store item, meaning one with no OMS identifiers, that would go
                // into a Delivery attendance which already has items. Service items are exempt,
                // and OMS_PERMITE_ITEM_LOJA_MESMA_OPERACAO lifts the rule.
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Não é permitido a inclusão de um item de loja e um item de pedido OMS no mesmo atendimento.",
                    Buttons = MessageWindowButton.OK,
                    Image = MessageWindowImage.Warning
                });
                return;
            }

            //VALIDAÇÃO HABILITA OMS: Não permite a inclusão de itens de Loja + itens de devolução OMS no mesmo atendimento
            if (Base.Business.Parameter.GetParameter<bool>("HABILITA_OMS", false, true)
                         && atendimentoAtivo.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucaotroca
                         && IsValidExchange
                         && CurrentExchange != null
                         && CurrentExchange.LjvAtendimentoItemList != null
                         && CurrentExchange.LxTipoOMS == LxTipoOMSEnum.Delivery
                   )
            {
                // This inspects the exchange's existing items, not the one being added. Any
                // non-cancelled exchange item without an EcommerceOrderId blocks the addition.
                if (CurrentExchange.LjvAtendimentoItemList.Where(it => it.ItemCancelado == false && string.IsNullOrEmpty(it.EcommerceOrderId)).Count() > 0)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "Não é permitido a inclusão de um item de loja e um item de devolução OMS no mesmo atendimento.",
                        Buttons = MessageWindowButton.OK,
                        Image = MessageWindowImage.Warning
                    });
                    return;
                }
            }

            if (atendimentoAtivo.LxStatusAtendimento == LxStatusAtendimentoEnum.Novo)
            {
                // The terminal must be open only when the attendance is still new. An attendance
                // already in progress can keep receiving items with the terminal in another
                // status.
                if (MainWindowViewModel.Current.TerminalStatus.StatusOperacaoTerminal != LxStatusTerminalEnum.Aberto)
                {
                    base.DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "O caixa não está aberto.",
                        Image = MessageWindowImage.Information
                    });
                    return;
                }
            }

            if (Base.Business.Parameter.GetParameter<bool>("BLOQUEIA_ALTERACOES_NA_VENDA_DE_PRE_VENDA", false, true) || Base.Business.Parameter.GetParameter<bool>("BLOQUEIA_ALTERACOES_NA_VENDA_DE_PRE_VENDA_ADD", false, true))
            {
                // Either parameter is enough to lock the attendance. One item carrying a non-blank
                // NumeroPedido blocks every new addition.
                if (atendimentoAtivo.LjvAtendimentoItemList.Where(it => !string.IsNullOrWhiteSpace(it.NumeroPedido)).Count() > 0)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "Esta venda foi originada de um pré-atendimento e não poderá ser alterada."
                    });
                    return;
                }
            }

            // This guard reads the parameter without the default and flag arguments used
            // elsewhere. It blocks a store item when the attendance holds OMS items discounted on
            // the subtotal.
            if (Base.Business.Parameter.GetParameter<bool>("OMS_PERMITE_ITEM_LOJA_MESMA_OPERACAO") == true && atendimentoAtivo.IndicaAtendimentoOMSComDescontoNoSubTotal() == true)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Operação inválida.\r\nEsta venda contém itens de OMS com desconto no subtotal.\r\nNão é permitido faturá-lo com um item de loja.",
                    Image = MessageWindowImage.Warning
                });
                return;
            }

            // When the code came from a QR scan, the logged itemCode is the converted code, not
            // the scanned string.
            Logging.LogEnter(string.Empty, false, new System.Linq.Expressions.Expression<System.Func<object>>[] {
                () => itemCode,
                () => itemQuantity,
                () => itemPrice,
                () => itemDiscount,
                () => itemIncrease
            });

            // The lookup uses the attendance's price table. A null result sends the flow into the
            // stock check and then the article search below.
            var skuSearched = CatVwSku.GetProduct(itemCode, atendimentoAtivo.IdTabPreco);
            var productFound = false;

            if (skuSearched == null)
            {
                try
                {
                    // HasStock is reached only with a null sku and the raw code. Any exception it
                    // raises is caught and ignored, which leaves productFound false so the article
                    // search still runs.
                    productFound = CatVwProductStock.HasStock(skuSearched, itemCode);

                    if (productFound)
                    {
                        // Both commands target ProductsStockView, but only showDialogProdStock is
                        // executed here. DisplayProductStock is stored on the view model with the
                        // base handlers attached and is not shown by this method. The return
                        // leaves the item unadded.
                        DisplayProductStock = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);

                        MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando produtos. Aguarde." });
                        ShowDialogWindowCommand showDialogProdStock = new ShowDialogWindowCommand(this, typeof(ProductsStockView), true);

                        showDialogProdStock.DialogCreated += (s, e) => ProductStockSearch_DialogCreated(itemCode, e);
                        showDialogProdStock.DialogClosing += ProductStockSearch_DialogClosing;
                        showDialogProdStock.DialogClosed += ProductStockSearch_DialogClosed;

                        DisplayProductStock.DialogCreated += new EventHandler<DialogCreatedEventArgs>(base.DisplayProductStock_DialogCreated);
                        DisplayProductStock.DialogClosing += new EventHandler<DialogClosingEventArgs>(base.DisplayProductStock_DialogClosing);
                        showDialogProdStock.Execute(null);
                        return;
                    }
                }
                catch
                {

                }
            }

            // The local search runs only for types that IsMerchandise accepts. It matches the code
            // against either the SKU or the article code and falls back to IdTabPrecoPadrao when
            // the attendance has no price table.
            if ((skuSearched == null) && (productFound == false) && IsMerchandise(itemType))
            {
                MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando produtos. Aguarde." });
                _Skus = CatVwSku.EnumProducts(atendimentoAtivo.IdTabPreco ?? DatabaseModel.IdTabPrecoPadrao, it => it.CodSku == itemCode || it.CodArtigo == itemCode);

                if (_Skus.Count() == 0)
                {
                    int idArtigo = 0;
                    // FirstOrDefault yields 0 when no article matches, so 0 means not found. A
                    // match widens the search to every SKU of that article.
                    idArtigo = CatVwArtigo.GetArtigo(itemCode).FirstOrDefault();
                    if (idArtigo != 0)
                    {
                        _Skus = CatVwSku.EnumProducts(atendimentoAtivo.IdTabPreco ?? DatabaseModel.IdTabPrecoPadrao, it => it.IdArtigo == idArtigo);
                    }
                }
                // An empty message clears the "querying products" status shown before the search.
                MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());

                // With no match, skuSearched stays null and AddItem still receives the raw code.
                if (_Skus.Count == 0)
                {
                    skuSearched = null;
                }
                else
                {
                    // With matches, the selection dialog works from the _Skus field filled above.
                    // The method returns, so any addition comes from that dialog's handlers.
                    ShowDialogWindowCommand showDialogRequisition = new ShowDialogWindowCommand(this, typeof(ArticleSelectionView), true);

                    showDialogRequisition.DialogCreated += ArticleSelection_DialogCreated;
                    showDialogRequisition.DialogClosing += ArticleSelection_DialogClosing;
                    showDialogRequisition.DialogClosed += ArticleSelection_DialogClosed;

                    showDialogRequisition.Execute(null);
                    return;
                }
            }

            if (itemType == LxTipoItemEnum.Undefined)
            {
                // An item becomes Servico only for a found service SKU whose packaging is not
                // Delivery. A null SKU defaults to Artigo.
                itemType = (skuSearched != null && skuSearched.IsService && skuSearched.LxEmbalagem != (int)LxEmbalagemEnum.Delivery) ? LxTipoItemEnum.Servico : LxTipoItemEnum.Artigo;
            }

            // The subscription is removed after the promotion step, so the status events raised
            // while adding and querying promotions reach this view model.
            DisplayStatusWindowStatic += DisplayStatus;

            Guid? orcamentoRapidoIdGuid = null;
            if (Base.Business.Parameter.GetParameter<int>("TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO", 0, true).InList(new[]
                    {
                        (int)LxTipoRecuperacaoAtendimento.CATALOGO_CPF_CLIENTE,
                        (int)LxTipoRecuperacaoAtendimento.CATALOGO_QRCODE
                    }))
            {
                orcamentoRapidoIdGuid = Guid.NewGuid();
            }

            string numeroPedido = null;

            // An exchange without a transaction number gets one generated here, and it is passed
            // to AddItem as transactionNumber. In every other case numeroPedido stays null.
            if ((Exchange && atendimentoAtivo.TransactionNumber.IsNullOrEmpty()))
            {
                atendimentoAtivo.GenerateTransactionNumberReshop();
                numeroPedido = atendimentoAtivo.TransactionNumber;
            }

            // AddItem as the sale writes it: the arguments of another version's form it has no
            // place for (the original sale's document data, the quick quote's id) are left out.
            CurrentItem = atendimentoAtivo.AddItem(
                itemType,                                                   // Tipo do Item
                itemCode,                                                   // Código do ítem ou código de barras
                itemQuantity,                                               // Quantidade do Ítem
                itemPrice,                                                  // Preço Unitário do ítem
                itemDiscount,                                               // Desconto Unitário do ítem
                itemIncrease,                                               // Acréscimo Unitário do ítem
                ecommerceOrderId: ecommerceOrderId,
                transactionNumber: numeroPedido,
                ecommerceOrderGroup: ecommerceOrderGroup,
                channelId: channelId,
                idSkuOms: idSkuOms,
                QrCode: this.QrCode
            );

            // A null CurrentItem means AddItem did not add the item, and later steps test this
            // flag.
            bool itemNotAdded = CurrentItem == null;

            // The flag goes to the exchange when mixed sale and exchange is allowed, and otherwise
            // to CurrentSale. Either way it ends up true only if HABILITA_VENDA_NAO_PRESENCIAL is
            // also on, and the attendance is saved right away.
            if (!itemNotAdded && Exchange && EnableVendaNaoPresencial && Base.Business.Parameter.GetParameter<bool>("PERMITE_VENDA_TROCA_MESMA_OPERACAO", false, true))
            {
                CurrentExchange.IndicaVendaNaoPresencial = EnableVendaNaoPresencial && Base.Business.Parameter.GetParameter<bool>("HABILITA_VENDA_NAO_PRESENCIAL", false, true);
                CurrentExchange.Save();
            }
            else if (!itemNotAdded && CurrentSale != null && EnableVendaNaoPresencial)
            {
                CurrentSale.IndicaVendaNaoPresencial = EnableVendaNaoPresencial && Base.Business.Parameter.GetParameter<bool>("HABILITA_VENDA_NAO_PRESENCIAL", false, true);
                CurrentSale.Save();
            }

            // The attendance type is read from CurrentOperation by property name. Promotions are
            // skipped entirely for Devolucaotroca operations.
            if (!((LxTipoAtendimentoEnum)CurrentOperation.GetPropertyValue("LxTipoAtendimento") == LxTipoAtendimentoEnum.Devolucaotroca))
            {
                if (!CurrentItem.IsNullOrEmpty())
                {
                    // With HABILITA_PROMO or HABILITA_CAMPANHAS_RESHOP, only suggestions are
                    // fetched, and always from CurrentSale. The bot branch below runs only when
                    // both are off.
                    if (Base.Business.Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) || Base.Business.Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true))
                    {
                        PromotionEngine promoEngine = new PromotionEngine();
                        if (!CurrentSale.IsNullOrEmpty())
                        {
                            promoEngine.Source = CurrentSale.CreatePromotionSource();
                        }

                        if (promoEngine.Source != null)
                        {
                            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });
                            base.SuggestedPromotions = promoEngine.GetPromoSuggest();
                            OnDisplayStatusWindow(null);
                        }
                    }
                    else if (Base.Business.Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
                    {
                        PromotionEngine promoEngine = new PromotionEngine();
                        if (!atendimentoAtivo.IsNullOrEmpty())
                        {
                            promoEngine.Source = atendimentoAtivo.CreatePromotionSource();
                        }

                        if (promoEngine.Source != null && atendimentoAtivo.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda)
                        {
                            // The query needs a customer or at least one item, and a finalized
                            // attendance is never re-promoted.
                            if (promoEngine.Source.CurrentCustomer != null || promoEngine.Source.ItemList.Count() > 0)
                            {
                                if (atendimentoAtivo.LxStatusAtendimento != LxStatusAtendimentoEnum.Finalizada)
                                {
                                    MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });
                                    // Old promotions are cleared before querying. If the query
                                    // throws, the user is warned and items, discounts and totals
                                    // are recalculated without promotions.
                                    CurrentSale.ClearPromotions();

                                    try
                                    {
                                        CurrentSale.PromotionList = promoEngine.GetCurrentPromos(false, false, false, false);
                                    }
                                    catch (Exception ex)
                                    {
                                        DisplayMessage(new DisplayMessageWindowEventArgs
                                        {
                                            Message = "Ocorreu um erro ao tentar consultar promoções" + Environment.NewLine + ex.Message,
                                            Image = MessageWindowImage.Warning,
                                            Buttons = MessageWindowButton.OK
                                        });
                                        CurrentSale.CalculateItems();
                                        CurrentSale.CalculateDiscounts();
                                        CurrentSale.CalculateTotals();
                                    }

                                    if (CurrentSale.PromotionList != null && CurrentSale.PromotionList.Count() > 0)
                                    {
                                        if (CurrentSale.PromotionList.Where(h => h.IndicaSugestao).Count() > 0)
                                        {
                                            // Suggested promotions are shown for the user to
                                            // choose from. The others are applied directly below.
                                            SuggestedPromotions = new ObservableCollection<PrmPromocao>(CurrentSale.PromotionList.Where(f => f.IndicaSugestao));
                                        }

                                        if (CurrentSale.PromotionList.Where(h => h.IndicaSugestao == false).Count() > 0)
                                        {
                                            if (CurrentSale.PromotionList.Where(h => h.IndicaSugestao == false).Count() == 1)
                                            {
                                                // The first non-suggestion promotion becomes the
                                                // selected one and its discount is calculated,
                                                // whatever the count.
                                                CurrentSale.SelectedPromotion = CurrentSale.PromotionList.Where(h => h.IndicaSugestao == false).FirstOrDefault();
                                                CurrentSale.CalculateDiscountPromotions();
                                            }
                                            else
                                            {
                                                CurrentSale.SelectedPromotion = CurrentSale.PromotionList.Where(h => h.IndicaSugestao == false).FirstOrDefault();
                                                CurrentSale.CalculateDiscountPromotions();
                                            }
                                        }
                                    }

                                    // These notifications refresh the bound discount displays
                                    // after a promotion may have changed them.
                                    OnPropertyChanged("DisplayValorDescontoPromoToolTip");
                                    OnPropertyChanged("DisplayValorDescontoPromo");
                                    OnPropertyChanged("VisibleDescPromo");
                                    OnPropertyChanged("DiscoutValue");
                                    OnPropertyChanged("DiscountPercent");
                                    MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());
                                }
                            }
                        }
                    }
                }
            }

            // Memory cleanup runs on every path that reaches this point, whether or not the item
            // was added.
            ProcessTools.ClearMemory();

            DisplayStatusWindowStatic -= DisplayStatus;
            if (atendimentoAtivo.UseFiscalPrinter)
            {
                // With a fiscal printer, an attendance left with no item, no lines and no customer
                // is replaced by a new sale. That does not happen when a valid exchange still
                // holds items.
                if (this.CurrentItem == null && atendimentoAtivo.LjvAtendimentoItemList.Count == 0 && atendimentoAtivo.CurrentCustomer == null)
                {
                    if (!this.IsValidExchange || this.CurrentExchange == null || CurrentExchange.LjvAtendimentoItemList.Count <= 0)
                        NewSale();
                }
            }

            // The attendance is passed to the refresh only when the new item has a requested SKU.
            // A null CurrentItem passes null.
            RefreshItemsOperation(CurrentItem?.IdSkuSolicitado != null ? atendimentoAtivo : null);

            if (!itemNotAdded && CurrentItem != null)
            {
                // Because && binds tighter than ||, this reads as a returned item with mixed
                // operations allowed, or a Devolucaotroca sale with mixed operations not allowed.
                if (Base.Business.Parameter.GetParameter<bool>("PERMITE_VENDA_TROCA_MESMA_OPERACAO", false, true) && CurrentItem.IndicaItemDevolucao ||
                    (!Base.Business.Parameter.GetParameter<bool>("PERMITE_VENDA_TROCA_MESMA_OPERACAO", false, true) && CurrentSale.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucaotroca))
                {
                    if (this.ProdutoDevolucaoList != null && this.ProdutoDevolucaoList.Count > 0)
                    {
                        // Each pending entry at the maximum return level is linked to the new item
                        // and moved to the minimum level, so a later addition does not link it
                        // again.
                        foreach (ProdutoDevolucaoClass p in this.ProdutoDevolucaoList.Where(it => it.ProdDevolucao == (int)TipoDevolucaoVendaEnum.ALTO_DEVOLUCAO_MAXIMA))
                        {
                            p.IdAtendimento = CurrentItem.IdAtendimento;
                            p.IdAtendimentoItem = CurrentItem.IdAtendimentoItem;
                            p.ProdDevolucao = (int)TipoDevolucaoVendaEnum.BAIXO_DEVOLUCAO_MINIMA;
                        }
                    }
                }
            }
            // These notifications update the subtitle, the operation-started indicator and the
            // delivery button on every path that reaches the end.
            OnPropertyChanged("SaleSubtitle");
            OnPropertyChanged("IndicaOperacaoIniciada");
            OnPropertyChanged("DeliveryButtonEnabled");
            Logging.LogExit(string.Empty);
        }

        #endregion
    }
}
