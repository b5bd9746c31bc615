/*
 * Turns a pre-sale or quote into an attendance, and adds or rebinds salesmen on an order and its
 * items. It also checks promotions and recomputes order totals. CreateCancelSale drives one
 * LjvAtendimento through a fixed sequence: start, add pre-sale, pay in cash, finish, then cancel.
 * It reports each step through the status window. AddSalesman keeps the order's salesman list and
 * each item's salesman links consistent, then saves if the order is open. CalculateTotals derives
 * gross, discount and net values from the item and discount collections, then echoes the net total
 * to the customer display.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalRegister.Business;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Request.Business
{
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        #region VARIABLES

        #region METHODS

        /// <summary>
        /// Cancela pré-venda em que cliente se encontra presente na loja,
        /// realizando pagamento no ato do pedido.
        /// </summary>
        public bool CreateCancelSale(Guid idCaixaCtrl)
        {
            Logging.LogEnter("", false, () => idCaixaCtrl);
            // The attendance is flagged as a pre-sale cancellation and shares this order's fiscal
            // printer before Start, so every later receipt call goes to the same device.
            LjvAtendimento attendimento = BeltaroActivator.CreateInstance<LjvAtendimento>();
            attendimento.IsCancelPreSale = true;
            attendimento.FiscalPrinter = FiscalPrinter;
            attendimento.Start(idCaixaCtrl, true);
            // Predicts the number of the receipt about to be opened: the counter plus one,
            // zero-padded to six digits before Right(6). For example, a counter of 41 gives
            // 000042.
            String sequencialCupom = (FiscalPrinter.FiscalReceiptCounter + 1).ToString().PadLeft(6, '0').Right(6);
            String tpVenda = LxTipoPedido == (Int32)LxTipoPedidoEnum.Orcamento ? "orçamento" : "pré-atendimento";
            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Message = String.Format("Transformando {0} número {1} em atendimento.\n\nCupom Fiscal: {2}.",
                    tpVenda,
                    NumeroPedido,
                    sequencialCupom)
            });

            if (UseFiscalPrinter)
            {
                // Refreshes the fiscal file with the printer's current grand total and serial
                // number before any receipt activity starts.
                FiscalFile.Default.UpdateData(FiscalPrinter.GrandTotal, FiscalPrinter.SerialNumber);
            }

            if (!attendimento.AddPreSale(IdPedido, NumeroPedido, true))
            {
                return false;
            }

            // A pending-financial status after adding the pre-sale stops the flow, even though the
            // add itself reported success.
            if (attendimento.LxStatusAtendimento == LxStatusAtendimentoEnum.FINANCEIRO_PENDENTE)
            {
                return false;
            }
            
            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Message = String.Format("Adicionando pagamento no cupom fiscal: {0}.",
                    sequencialCupom)
            });

            // The whole net value is paid as a single cash payment. A return of zero is treated as
            // a failed payment.
            if (attendimento.AddPayment((Int16)LxTipoPgtoEnum.Dinheiro, ValorTotalLiquido.Value) == 0)
            {
                return false;
            }
            
            // Finishing only applies when the attendance holds items, so an empty attendance goes
            // straight to the cancel step.
            if (attendimento.LjvAtendimentoItemList.Count() > 0)
            {
                base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = String.Format("Finalizando cupom fiscal: {0}.",
                        sequencialCupom)
                });

                if (!attendimento.Finish())
                {
                    return false;
                }
            }

            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Message = String.Format("Cancelando cupom fiscal: {0}.",
                    sequencialCupom)
            });

            // Cancels when any item is still active on the fiscal printer or when there are no
            // items at all. If every item was already cancelled on the printer, the receipt cancel
            // is skipped.
            if ((attendimento.LjvAtendimentoItemList.Where(it => !it.ItemCanceladoEcf).Count() > 0) ||
                 attendimento.LjvAtendimentoItemList.Count() == 0)
            {
                if (!attendimento.Cancel())
                {
                    return false;
                }
            }

            // An empty message clears the status window once the sequence has succeeded.
            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "" });

            Logging.LogExit();
            return true;
        }

        public virtual bool AddSalesman(Int32 salesmanId, LjvPedidoItem item = null)
        {
            Logging.LogEnter();
            // Mode 1 keeps a single order-level salesman, and mode 2 allows one salesman per item.
            // Values above 2 fall back to 1. Zero or negative values match no case, so only the
            // save below runs.
            Int32 tipoVendedor = Parameter.GetParameter<Int32>("TIPO_VENDA_VENDEDOR", 1);
            if (tipoVendedor > 2) tipoVendedor = 1;
            switch (tipoVendedor)
            {
                case 1:
                    if (LjvPedidoVendedorList.Count() == 0)
                    {
                        LjvPedidoVendedorList.Add(new LjvPedidoVendedor());
                    }
                    // In single-salesman mode the first entry is overwritten rather than a new one
                    // added, so the list never grows past one here.
                    LjvPedidoVendedorList.FirstOrDefault().IdVendedor = salesmanId;
                    break;
                case 2:
                    // A new order-salesman entry is created only when this id is not already
                    // present, which avoids duplicates for repeat calls.
                    if (LjvPedidoVendedorList.Count(it => it.IdVendedor == salesmanId) == 0)
                    {
                        String salesmanCode = null;
                        // An id of -1 acts as a placeholder for the current salesman. It gets no
                        // code lookup here and is resolved in the loop below.
                        if (salesmanId != -1)
                        {
                            salesmanCode = LjvVendedor.Query<LjvVendedor>(
                                it => it.IdVendedor == salesmanId).FirstOrDefault().CodVendedor;
                        }
                        LjvPedidoVendedorList.Add(new LjvPedidoVendedor()
                        {
                            IdPedido = IdPedido,
                            LjvPedidoRef = this,
                            IdPedidoVendedor = Guid.NewGuid(),
                            IdVendedor = salesmanId,
                            CodVendedor = salesmanCode
                        });
                    }
                    foreach (LjvPedidoVendedor el in LjvPedidoVendedorList.Where(it => it.IdVendedor == -1))
                    {
                        el.IdVendedor = CurrentSalesman.IdVendedor;
                        el.CodVendedor = CurrentSalesman.CodVendedor;
                    }
                    // The placeholder is mapped to the current salesman so the lookup below finds
                    // the entry just rewritten.
                    if (salesmanId == -1)
                    {
                        salesmanId = CurrentSalesman.IdVendedor;
                    }
                    LjvPedidoVendedor salesman = LjvPedidoVendedorList.FirstOrDefault(it => it.IdVendedor == salesmanId);
                    if (item != null)
                    {
                        // Existing links are deleted and removed from a copy of the list, so the
                        // item ends with exactly one salesman link.
                        foreach (LjvPedidoItemVendedor el in item.LjvPedidoItemVendedorList.ToList())
                        {
                            el.DeleteSingle();
                            item.LjvPedidoItemVendedorList.Remove(el);
                        }
                        item.LjvPedidoItemVendedorList.Add(new LjvPedidoItemVendedor()
                        {
                            IdPedidoItem = item.IdPedidoItem,
                            LjvPedidoItemRef = item,
                            IdPedidoVendedor = salesman.IdPedidoVendedor,
                            LjvPedidoVendedorRef = salesman
                        });
                        item.CurrentSalesman = LjvVendedor.Query<LjvVendedor>(
                            it => it.IdVendedor == salesmanId).FirstOrDefault();
                    }
                    // Collects every order-salesman id still referenced by any item. These ids
                    // decide which order-level entries survive.
                    List<Guid> validSalesmen = LjvPedidoItemList.SelectMany(
                        it => it.LjvPedidoItemVendedorList.Select(vd => vd.IdPedidoVendedor)).Distinct().ToList();
                    // Pruning runs only when at least one item has a salesman link, so an order
                    // without item links keeps all its salesmen.
                    if (validSalesmen.Count > 0)
                    {
                        foreach (LjvPedidoVendedor el in LjvPedidoVendedorList.ToList().Where(
                            it => validSalesmen.Count(sl => sl == it.IdPedidoVendedor) == 0))
                        {
                            el.DeleteSingle();
                            LjvPedidoVendedorList.Remove(el);
                        }
                    }
                    // Items without a cached salesman take it from their first link.
                    // SalesmanVisible becomes true when an item's salesman differs from the
                    // order's current salesman, for example item salesman 7 against current
                    // salesman 3.
                    foreach (LjvPedidoItem el in LjvPedidoItemList)
                    {
                        if (el.CurrentSalesman == null)
                        {
                            if (el.LjvPedidoItemVendedorList.Count <= 0)
                            {
                                continue;
                            }
                            el.CurrentSalesman = el.LjvPedidoItemVendedorList.First().LjvPedidoVendedorRef.LjvVendedorRef;
                        }
                        if (CurrentSalesman != null && el.CurrentSalesman != null)
                        {
                            el.SalesmanVisible = el.CurrentSalesman.IdVendedor != CurrentSalesman.IdVendedor;
                        }
                    }
                    break;
            }
            // Changes are persisted only while the order is open. Otherwise they stay in memory
            // and the method still returns true.
            if (LxStatusPedido == (Int32)LxStatusPedidoEnum.ABERTO)
            {
                if (!Save())
                {
                    Logging.LogExit(LastError ?? "Erro ao salvar a alteração do vendedor.", true);
                    return false;
                }
            }
            Logging.LogExit();
            return true;
        }
	
        public Boolean AlertPromotionInPreSale(Boolean justClear)
        {
            // When this parameter is enabled, the promotion check is bypassed entirely and the
            // method reports success.
            Boolean celSupportUseBon = Parameter.GetParameter<Boolean>("HABILITA_PROMO_BOT");
            if (celSupportUseBon)
            {
                return true;
            }
            Decimal discount;
            Int32 gifts;
            if (!VerifyPromotions(out discount, out gifts))
            {
                return false;
            }
            // With justClear set, promotions are still verified but no message is shown.
            if (!justClear)
            {
                // The message lists only the benefits that apply. A discount of 12.5 with no gifts
                // shows just the discount line, formatted with two decimals.
                if (discount > Decimal.Zero || gifts > 0)
                {
                    String message = "A pré-venda atual concede os seguintes benefícios promocionais:\r\n\r\n";
                    if (discount > Decimal.Zero)
                    {
                        message += $"Desconto de {discount.ToString("N2")}.\r\n";
                    }
                    if (gifts > 0)
                    {
                        message += $"Quantidade de brindes: {gifts}.\r\n";
                    }
                    message += "\r\nOs detalhes das ofertas poderão ser vistos na hora do pagamento.";
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = message
                    });
                }
            }
            return true;
        }

        public Boolean ValidatePromo()
        {
            Decimal discount;
            Int32 gifts;
            // Runs the same promotion verification as AlertPromotionInPreSale, but without the
            // parameter bypass or any message. The computed discount and gift count are discarded.
            if (!VerifyPromotions(out discount, out gifts))
            {
                return false;
            }
            return true;
        }
	
        #endregion

        #endregion

        #region METHODS

        public void CalculateTotals()
        {
            Logging.LogEnter();
            // In OMS attendance, gross is unit value times quantity. Otherwise ValorItem is summed
            // as is. Cancelled items are excluded in both cases.
            ValorTotalBruto = AtendimentoPedidoOms ?
				                            LjvPedidoItemList.Where(it => !it.ItemCancelado)
				                                .Sum(it => it.ValorItem * it.QtdeItem)
                                          : LjvPedidoItemList.Where(it => !it.ItemCancelado)
                                                .Sum(it => it.ValorItem);

            if (LjvPedidoDescontoList == null)
            {
                LjvPedidoDescontoList = new ObservableCollection<LjvPedidoDesconto>();
            }

            // Only discounts not tied to an item count as subtotal discounts.
            ValorDescontoSubtotal = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == null)
                                  .Sum(it => it.ValorDesconto) ?? 0;

            // Subtotal discounts take precedence over ValorDesconto. For example, gross 100 with
            // subtotal discounts 10 and 5 gives net 85. With no subtotal discounts and
            // ValorDesconto 8, net is 92.
            var discount = ValorDescontoSubtotal > 0 ? ValorDescontoSubtotal.Value : ValorDesconto ?? 0;

            ValorTotalLiquido = ValorTotalBruto - discount;

            QtdeEntregarTotal = QtdeLiquidaTotal;
            // Counts every item, including cancelled ones, while the quantity total below excludes
            // cancelled items.
            QttyValidItems = LjvPedidoItemList.Count();
            QtdeLiquidaTotal = LjvPedidoItemList.Where(it => !it.ItemCancelado).Sum(it => it.QtdeLiquidaItem);
            Logging.LogExit();

            // The display is updated when there is a nonzero net value or any item at all, so an
            // empty order with zero total leaves it untouched.
            if (ValorTotalLiquido != 0 || QttyValidItems > 0)
            {
                DisplayPOS.ShowMessage("VALOR TOTAL:", $"R$ {ValorTotalLiquido:N2}");
            }
        }

        #endregion
    }
}
