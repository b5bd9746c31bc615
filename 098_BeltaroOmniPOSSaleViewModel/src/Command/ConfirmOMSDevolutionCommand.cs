/*
 * Checks a product entered by barcode, with a quantity, against the order lines loaded for return,
 * and on success adds a return entry to the view model's added list. Execute first requires a
 * barcode and a positive quantity. ExistProduct then resolves the SKU and finds the first matching
 * order line, by SKU or else by any of the SKU's barcodes. It subtracts what is already in the
 * added list and, through VerificaItemJaAdicionadoNoCarrinho, what is already in the cart. Any
 * failure yields a message for the operator; success clears the barcode field and raises change
 * notifications for the bound view.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class ConfirmOMSDevolutionCommand : ICommand
    {
        /// <summary>
        /// Shared view model holding the entered barcode and quantity, the order lines available
        /// for return, the added list this command appends to, and the current sale and exchange.
        /// </summary>
        private SaleViewModel _SaleViewModel;

        public ConfirmOMSDevolutionCommand(SaleViewModel saleViewModel)
        {
            _SaleViewModel = saleViewModel;
        }

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Always enabled and CanExecuteChanged is never raised, so every check runs inside Execute
        /// instead.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            
            return true;
        }

        public void Execute(object parameter)
        {
            // A null or whitespace-only barcode stops here, before any SKU lookup, because the
            // later code trims it and looks it up.
            if (_SaleViewModel.OMSBarCode == null || (_SaleViewModel.OMSBarCode != null && _SaleViewModel.OMSBarCode.Trim() == String.Empty))
            {
                _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Por favor, informe o produto.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Information });
                return;
            }

            // Zero or negative quantities are rejected, so the comparisons in ExistProduct only
            // ever see a positive requested quantity.
            if (_SaleViewModel.OMSQuantity <= 0)
            {
                _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "A quantidade informada é inválida.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Information });
                return;
            }

            var message = String.Empty;

            // ExistProduct runs all availability checks; when it returns false, message holds the
            // text shown at the end of Execute.
            if (ExistProduct(_SaleViewModel.OMSBarCode.Trim(), _SaleViewModel.OMSQuantity, out message))
            {
                var omsOrderToReturnAdded = new OmsOrderToReturnAdded();
                // Second lookup of the same barcode; ExistProduct already returned true, which
                // requires a non-null SKU, so catSku is not null here.
                var catSku = CatSku.GetSku(_SaleViewModel.OMSBarCode.Trim());

                List<OMSOrderToReturn> returnItems;

                // Primeiro tenta retornar os itens com o mesmo SKU do informado.
                if (_SaleViewModel.OmsOrderToReturnList.Where(it => it.SKU == catSku.CodSku).Count() > 0)
                {
                    returnItems = _SaleViewModel.OmsOrderToReturnList.Where(it => it.SKU == catSku.CodSku).ToList();
                }
                else // Caso não containha o SKU verifica se o codigo de barras do produto informado foi adicionado no PDV, retornando todos os itens com esse código de barras.
                {
                    // Same fallback ExistProduct uses: order lines whose return GTIN equals any
                    // barcode registered for the SKU.
                    returnItems = _SaleViewModel.OmsOrderToReturnList.Where(it => catSku.CatSkuCodigoBarraList != null && catSku.CatSkuCodigoBarraList.Any(b => b.CodigoBarra == it.GtinDevolucaoOMS)).ToList();
                }

                // Entries are numbered from 1 within this call; only the first matched order line,
                // whose quantity was validated, gets an entry.
                int i = 0;

                foreach (var item in returnItems.Take(1))
                {
                    i++;

                    // The first matched line gets an entry carrying the full entered quantity. For
                    // example, quantity 2 at a net price of 19.90 gives a total of 39.80.
                    _SaleViewModel.OmsOrderToReturnAddedList.Add(new OmsOrderToReturnAdded()
                    {
                        ItemIdAdded = i,
                        CodSku = catSku.CodSku,
                        SkuAdded = catSku.DescSku,
                        QtdeAdded = _SaleViewModel.OMSQuantity,
                        PriceAdded = item.PrecoLiquido,
                        TotalPriceAdded = item.PrecoLiquido * _SaleViewModel.OMSQuantity,
                        IdSkuOmsAdded = item.IdSkuOms,
                        FreteAdded = item.Frete
                    });
                }
                // Clearing the barcode readies the field for the next scan, and the two
                // notifications let the bound view refresh both the field and the added list.
                _SaleViewModel.OMSBarCode = "";
                _SaleViewModel.OnPropertyChanged("OMSBarCode");
                _SaleViewModel.OnPropertyChanged("OmsOrderToReturnAddedList");
                return;
            }

            // Reached only when ExistProduct returned false, with its message.
            _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = message, Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Information });
        }

        #endregion

        /// <summary>
        /// Returns true when the barcode maps to a SKU present in the return list and the quantity
        /// fits; otherwise sets message and returns false. The available quantity qtdeTempProduto
        /// is taken from one matching order line, by SKU first and then by barcode.
        /// </summary>
        private bool ExistProduct(string omsBarCode, int quantity, out string message)
        {
            message = String.Empty;

            CatSku catSku = CatSku.GetSku(omsBarCode.Trim());

            if (catSku == null)
            {
                message = "Produto não cadastrado no PDV";
                return false;
            }

            int qtdeTempProduto = 0;

            // True when any order line has this SKU; the barcode search below runs only when none
            // does.
            bool existeSku = _SaleViewModel.OmsOrderToReturnList.Where(it => it.SKU == catSku.CodSku).Count() > 0;

            bool encontrouPorCodigoBarra = false;

            if (existeSku)
            {
                // Only the first line with the SKU counts; quantities of further lines with the
                // same SKU are not added together.
                qtdeTempProduto = _SaleViewModel.OmsOrderToReturnList.Where(it => it.SKU == catSku.CodSku).FirstOrDefault().QtdeParaDevolucao;
            }
            else
            {
                //Verifica se o código de barra existe na lista
                foreach (var item in _SaleViewModel.OmsOrderToReturnList)
                {
                    if (catSku.CatSkuCodigoBarraList != null && catSku.CatSkuCodigoBarraList.Where(it => it.CodigoBarra == item.GtinDevolucaoOMS).Count() > 0)
                    {
                        encontrouPorCodigoBarra = true;
                        qtdeTempProduto = item.QtdeParaDevolucao;
                        break;
                    };
                }
            }

            // catSku is non-null at this point, so this fails exactly when neither the SKU nor any
            // of its barcodes matched an order line.
            if (catSku != null && !existeSku && !encontrouPorCodigoBarra)
            {
                message = "Produto informado não foi encontrado no grupo de entrega.";
                return false;
            }

            // Example: 3 requested against 2 available fails here; a negative availability is
            // displayed as 0.
            if (catSku != null && quantity > qtdeTempProduto)
            {
                qtdeTempProduto = qtdeTempProduto < 0 ? 0 : qtdeTempProduto;

                message = String.Format("Código de barra: {0}\r\nDescrição: {1}\r\nQuantidade disponível para troca é menor que a informada.\r\n\r\nDisponível: {2}", omsBarCode.Trim(), catSku.DescSku, qtdeTempProduto);
                return false;
            }

            // Units of this SKU already in the added list; stays 0 when that list is null or
            // empty, and is passed on to the cart check.
            decimal totalItemSalvoPreVenda = 0;

            if (_SaleViewModel.OmsOrderToReturnAddedList != null && _SaleViewModel.OmsOrderToReturnAddedList.Count() > 0)
            {
                totalItemSalvoPreVenda = _SaleViewModel.OmsOrderToReturnAddedList.Where(it => it.CodSku == catSku.CodSku).Sum(f => f.QtdeAdded);

                // Example: 2 available, 1 already added, 2 requested gives 1 + 2 > 2, so the
                // message reports 1 available.
                if ((totalItemSalvoPreVenda + quantity) > qtdeTempProduto)
                {
                    var qtdeDisponivel = qtdeTempProduto - totalItemSalvoPreVenda;

                    message = String.Format("Código de barra: {0}\r\nDescrição: {1}\r\nQuantidade disponível para troca é menor que a informada.\r\nQuantidade disponível: {2}", omsBarCode.Trim(), catSku.DescSku, qtdeDisponivel);
                    return false;
                }
            }

            // The parameter chooses which attendance is checked for items already in the cart: the
            // current sale when false, the current exchange when true.
            if (!Parameter.GetParameter<bool>("PERMITE_VENDA_TROCA_MESMA_OPERACAO"))
            {
                if (!VerificaItemJaAdicionadoNoCarrinho(_SaleViewModel.CurrentSale, catSku, totalItemSalvoPreVenda, qtdeTempProduto, quantity, omsBarCode, out message))
                {
                    return false;
                }
            }
            else
            {
                if (!VerificaItemJaAdicionadoNoCarrinho(_SaleViewModel.CurrentExchange, catSku, totalItemSalvoPreVenda, qtdeTempProduto, quantity, omsBarCode, out message))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>        
        /// Verifica se a quantidade do SKU já adicionada no atendimento de troca, somada à informada, excede a quantidade disponível para devolução.
        /// </summary>        
        private bool VerificaItemJaAdicionadoNoCarrinho(LjvAtendimento ljvAtendimento, CatSku catSku, decimal qtdeAdicionada, int qtdeDisponivel, int quantity, string omsBarCode, out string message)
        {
            message = string.Empty;

            // Only an exchange-type attendance that has items is checked; in every other case the
            // check passes.
            if (ljvAtendimento != null && ljvAtendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Troca && ljvAtendimento.LjvAtendimentoItemList.Count() > 0)
            {
                // Counts uncanceled cart items of this SKU that carry an e-commerce order id, on
                // top of the quantity already in the added list.
                qtdeAdicionada += ljvAtendimento.LjvAtendimentoItemList.Where(it => it.CodSku == catSku.CodSku && it.EcommerceOrderId != null && !it.ItemCancelado)
                                                                       .Sum(f => f.QtdeItem);

                // Example: 3 available, 1 in the added list, 1 in the cart, 2 requested gives 1 +
                // 1 + 2 = 4 > 3, and the message shows 1 available.
                if (qtdeAdicionada + quantity > qtdeDisponivel)
                {
                    var qtdeDisponivelAux = qtdeDisponivel - qtdeAdicionada;

                    message = String.Format("Código de barra: {0}\r\nDescrição: {1}\r\nQuantidade disponível para troca é menor que a informada.\r\nQuantidade disponível: {2}",
                        omsBarCode.Trim(), catSku.DescSku, qtdeDisponivelAux);

                    return false;
                }
            }

            return true;
        }
    }
}
