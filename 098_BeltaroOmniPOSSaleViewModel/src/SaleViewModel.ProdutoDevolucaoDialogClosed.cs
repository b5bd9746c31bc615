/*
 * Handles the closing of the return/exchange confirmation dialog while an item is being added to
 * the current sale. On cancel, it stops the add. On confirm, it either fills the item's origin
 * directly or, from the item selected in the original sale, adds ProdutoDevolucaoClass records to
 * ProdutoDevolucaoList and loads the ItemSource* properties. PreencherOrigemItemDevolucao then
 * copies those shared ItemSource* values onto the item, so they must be assigned before it is
 * called. Focus goes back to ItemCode on every path.
 */
using System;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        #region Itens de devolução

        /// <summary>
        /// Trata o retorno do diálogo de confirmação do item de devolução/troca, preenchendo os dados de origem do item.
        /// </summary>
        /// <param name="pDialogArgs">Resultado do diálogo.</param>
        /// <param name="e">Dados do item que está sendo adicionado.</param>
        private void ProdutoDevolucaoDialogClosed(DialogClosedEventArgs pDialogArgs, LjvAtendimento.ItemAddingEventArgs e)
        {
            // A rejected dialog cancels the pending add through e.Cancel, so the item never enters
            // the sale.
            if (!pDialogArgs.DialogResult)
            {
                ((ViewModelBase)this).RaiseMoveFocus("ItemCode");
                e.Cancel = true;
                // A PriorityFood sale is switched back to no OMS type and value editing is enabled
                // again, so the cancelled attempt leaves no priority mode behind.
                if (((LjvAtendimentoModel)CurrentSale).LxTipoOMS == LxTipoOMSEnum.PriorityFood)
                {
                    CanEditValue = true;
                    ((LjvAtendimentoModel)CurrentSale).LxTipoOMS = LxTipoOMSEnum.None;
                }
                return;
            }

            // With no origin search, or with manual entry, no original-sale items are read. The
            // origin is copied from whatever the ItemSource* properties already hold, and nothing
            // is added to ProdutoDevolucaoList.
            if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.Nenhum || ProdutoDevolucaoEntradaManual)
            {
                PreencherOrigemItemDevolucao(e.Item);
            }
            else
            {
                decimal valorDesconto = decimal.Zero;
                int quantidade = 0;
                try
                {
                    // The selection from the UX exchange flow takes precedence over the plain
                    // selection. Guid.Empty stays as the marker for nothing being selected.
                    Guid idAtendimentoItemSelecionado = Guid.Empty;
                    if (ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX != null)
                        idAtendimentoItemSelecionado = ((LjvAtendimentoItemModel)ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX).IdAtendimentoItem;
                    else if (ProdutoDevolucaoAtendimentoOriginalItemSel != null)
                        idAtendimentoItemSelecionado = ((LjvAtendimentoItemModel)ProdutoDevolucaoAtendimentoOriginalItemSel).IdAtendimentoItem;

                    // Without a selected item id there is nothing to match, so the add is
                    // cancelled with a message.
                    if (idAtendimentoItemSelecionado == Guid.Empty)
                    {
                        ((ViewModelBase)this).DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Problema recuperando o produto de devolução." });
                        ((ViewModelBase)this).RaiseMoveFocus("ItemCode");
                        e.Cancel = true;
                        return;
                    }

                    // The filter is lazy and runs in the foreach below. It yields only items
                    // flagged as returnable that carry the selected id.
                    var itensSelecionados = ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoItemList
                        .Where(it => it.ProdDevolucao == 1 && ((LjvAtendimentoItemModel)it).IdAtendimentoItem == idAtendimentoItemSelecionado);

                    foreach (var item in itensSelecionados)
                    {
                        if (item.ProdDevolucao == 1)
                        {
                            if (!ProdutoDevolucaoBuscaUX)
                            {
                                valorDesconto += ((LjvAtendimentoItemModel)item).DescontoItem.GetValueOrDefault() * item.ProdDevolucaoQtdeVaiSerUsada.GetValueOrDefault()
                                    + ((LjvAtendimentoItemModel)item).ValorDescontoSubtotalRateio.GetValueOrDefault()
                                    - ((LjvAtendimentoItemModel)item).ValorAcrescimoSubtotalRateio.GetValueOrDefault();
                            }
                            quantidade += (int)item.ProdDevolucaoQtdeVaiSerUsada.GetValueOrDefault();
                        }

                        // Each matching item produces one record that starts as a copy of
                        // ProdutoDevolucaoRead and is then pointed at the original sale and item
                        // ids, stored as strings.
                        var produtoDevolucao = new ProdutoDevolucaoClass();
                        produtoDevolucao.CopyPropertiesFrom(ProdutoDevolucaoRead);
                        produtoDevolucao.IdAtendimentoOrigem = ((LjvAtendimentoItemModel)item).IdAtendimento.ToString();
                        produtoDevolucao.IdAtendimentoItemOrigem = ((LjvAtendimentoItemModel)item).IdAtendimentoItem.ToString();
                        ((LjvAtendimentoItemModel)produtoDevolucao).QtdeItem = ((LjvAtendimentoItemModel)item).QtdeItem;
                        // This adds the quantity about to be used to the quantity already used.
                        // For example, a null used quantity and 2 to be used give 2. If the
                        // quantity to be used is null, the lifted addition yields null.
                        produtoDevolucao.ProdDevolucaoQtdeJaUsada = produtoDevolucao.ProdDevolucaoQtdeJaUsada.GetValueOrDefault() + item.ProdDevolucaoQtdeVaiSerUsada;
                        produtoDevolucao.ProdDevolucao = 1;
                        ProdutoDevolucaoList.Add(produtoDevolucao);
                    }

                    // The last matching item supplies the price and discount. If nothing matches,
                    // it is null, and the dereference below throws into the catch, which cancels
                    // the add.
                    var itemOriginal = ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoItemList
                        .LastOrDefault(it => it.ProdDevolucao == 1 && ((LjvAtendimentoItemModel)it).IdAtendimentoItem == idAtendimentoItemSelecionado);

                    // A fiscal coupon identifies its origin by the COO number; other documents use
                    // their document number.
                    ItemSourceOperation = ProdutoDevolucaoCupomFiscal ? ProdutoDevolucaoCooOriginal : ProdutoDevolucaoNumeroDocumentoOriginal;
                    // For non-coupon origins, the access key comes from the fiscal document whose
                    // number matches. If no document matches, FirstOrDefault returns null and
                    // reading ChaveAcesso throws into the catch.
                    ItemSourceDocument = ProdutoDevolucaoCupomFiscal
                        ? null
                        : ProdutoDevolucaoAtendimentoOriginal != null && ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoDocFiscalList != null && ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoDocFiscalList.Count > 0
                            ? ((LjvAtendimentoDocFiscalModel)ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoDocFiscalList
                                .FirstOrDefault(it => ((LjvAtendimentoDocFiscalModel)it).NumeroDocumento == ProdutoDevolucaoNumeroDocumentoOriginal)).ChaveAcesso
                            : null;

                    // This check runs even for a fiscal coupon, so an NFC-e or NF-e search
                    // replaces the null key set above with the matching document's access key.
                    if (EnumExtension.InList(ProdutoDevolucaoTipoBusca, TipoBuscaAtendimentoOrigemEnum.NFCe, TipoBuscaAtendimentoOrigemEnum.NFe)
                        && ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoDocFiscalList != null
                        && ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoDocFiscalList.Count > 0)
                    {
                        ItemSourceDocument = ((LjvAtendimentoDocFiscalModel)ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoDocFiscalList
                            .FirstOrDefault(it => ((LjvAtendimentoDocFiscalModel)it).NumeroDocumento == ProdutoDevolucaoNumeroDocumentoOriginal)).ChaveAcesso;
                    }

                    ItemSourcePrice = ((LjvAtendimentoItemModel)itemOriginal).PrecoBrutoItem;
                    ItemSourceDiscount = ((LjvAtendimentoItemModel)itemOriginal).DescontoItem;
                    // The printer id is kept only for coupon origins; otherwise it is cleared so
                    // no earlier value remains.
                    if (ProdutoDevolucaoCupomFiscal)
                        ItemSourcePrinterId = ((LjvAtendimentoItemModel)itemOriginal).EcfOrigem;
                    else
                        ItemSourcePrinterId = null;

                    // This call must follow the ItemSource* assignments above, because it reads
                    // them.
                    PreencherOrigemItemDevolucao(e.Item);

                    // The parameter defaults to false. When enabled, the suggested discount is the
                    // original item's discount, with a null value treated as zero.
                    if (Parameter.GetParameter<bool>("PERMITE_DESCONTO_TROCA_ENTRE_LOJAS", false, true))
                    {
                        e.Item.DescontoSugeridoItemDevolucao = ItemSourceDiscount.HasValue && ItemSourceDiscount.Value != decimal.Zero
                            ? ItemSourceDiscount.Value
                            : decimal.Zero;
                    }

                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Lançando item de troca." });
                }
                catch (Exception exc)
                {
                    ((ViewModelBase)this).DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = string.Format("Problema recuperando o produto de devolução.\n\nErro:\n{0}", exc.GetCompleteExceptionMessage())
                    });
                    ((ViewModelBase)this).RaiseMoveFocus("ItemCode");
                    // Any exception in the block, including the null dereferences noted above,
                    // cancels the add after the error text is shown.
                    e.Cancel = true;
                }
            }

            ((ViewModelBase)this).RaiseMoveFocus("ItemCode");
        }

        /// <summary>
        /// Preenche no item os dados do documento de origem da devolução.
        /// </summary>
        private void PreencherOrigemItemDevolucao(LjvAtendimentoItem pItem)
        {
            ((LjvAtendimentoItemModel)pItem).CooOrigem = ProdutoDevolucaoDocEletronico
                ? null
                : !ItemSourceUnavailable ? ItemSourceOperation : null;
            ((LjvAtendimentoItemModel)pItem).EcfOrigem = !ItemSourceUnavailable ? ItemSourcePrinterId : null;
            ((LjvAtendimentoItemModel)pItem).DocumentoOrigem = ItemSourceUnavailable ? null : ItemSourceDocument;
            // When ItemSourceUnavailable is set, every origin field is null and the suggested
            // price is zero. CooOrigem is also null for electronic documents. A null
            // ItemSourcePrice with the source available gives a suggested price of 0.
            pItem.PrecoSugeridoItemDevolucao = !ItemSourceUnavailable ? ItemSourcePrice.GetValueOrDefault() : decimal.Zero;
        }

        #endregion
    }
}
