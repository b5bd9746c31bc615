/*
 * Handles one polling step of a two-line terminal screen that browses the current order, showing
 * either its totals or one item at a time. Each call reloads the shown index from
 * ItemNavegandoVenda. While WaitUserAction is set, the call waits for the answer to a delete
 * question; otherwise it redraws the screen once and then reacts to a navigation key. A confirmed
 * delete removes the item from the database and from the list, renumbers SeqItem, recalculates
 * totals and saves the order. Enter, or deleting the last item, moves storage to the
 * AtendimentoFinalizado subprocess, and BuildStrings formats the totals and item screens.
 */
#region

using System;
using Beltaro.OmniPOS.Microterminal.Resources;
using Beltaro.OmniPOS.Microterminal.Tables;
using Beltaro.OmniPOS.Request.Business;
using System.Linq;

#endregion

namespace Beltaro.OmniPOS.Microterminal
{
    public class _NavegarVenda_ : _ProcessBase
    {
        /// <summary>
        /// Index of the item being shown; -1 means the totals screen. It is static, so all
        /// terminals on the same thread share it. It is reloaded from ItemNavegandoVenda at the
        /// start of each call.
        /// </summary>
        [ThreadStatic]
        static int _item = -1;

        public enum ProductQueryTypeEnum
        {
            Product,
            Price,
            Stock
        }

        public static ProductQueryTypeEnum ProductQueryType { get; set; }

        public override bool Process (Terminal terminal)
        {
            // A closed register, or a terminal missing from the list, ends the step at once and
            // leaves storage and display untouched.
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList)
            {
                return true;
            }

            // A null ItemNavegandoVenda, as stored when the last item is deleted, maps to -1, the
            // totals screen.
            _item = terminal.MicroterminalStorage.ItemNavegandoVenda ?? -1;

            if (terminal.WaitUserAction)
            {
                // Only the low byte of the key code is kept, which matches the byte casts of
                // VirtualKeyCodes in the tests below.
                terminal.MicroterminalStorage.KeyPressed = (byte) (terminal.GetKeyPressed() & 0xFF);
                // Delete, F9 or an expired timeout ends the wait. The timeout counts only when
                // TimeoutUserAction is positive: with 3000 ms and a start 4 s ago, 4000 > 3000
                // ends it. A null start time falls back to DateTime.MinValue, so such a wait
                // expires at once.
                if (terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.Delete ||
                    terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.F9 ||
                    terminal.TimeoutUserAction > 0 && (DateTime.Now -
                                                       (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction)
                {
                    // Only Delete confirms the deletion; F9 or a timeout skips this block and just
                    // ends the wait below.
                    if (terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.Delete)
                    {
                        // The database row matching the shown item's IdPedido and IdPedidoItem is
                        // deleted first, and then the item leaves the in-memory list. The order
                        // matters because both steps find the item through _item.
                        terminal.LjvPedido.LjvPedidoItemList.Where(it => it.IdPedido == terminal.LjvPedido.LjvPedidoItemList[_item].IdPedido
                            && it.IdPedidoItem == terminal.LjvPedido.LjvPedidoItemList[_item].IdPedidoItem).FirstOrDefault().Delete(false);
                        terminal.LjvPedido.LjvPedidoItemList.Remove(terminal.LjvPedido.LjvPedidoItemList[_item]);
                        
                        // Sequence numbers restart at 1 so no gap is left: deleting the second of
                        // items 1, 2, 3 leaves 1, 2.
                        short seqItem = 1;
                        foreach (var item in terminal.LjvPedido.LjvPedidoItemList)
                            item.SeqItem = seqItem++;

                        // Totals are recalculated from the remaining items before saving, so the
                        // saved order matches its list.
                        terminal.LjvPedido.CalculateTotals();
                        terminal.LjvPedido.Save();

                        // With no items left, the order is finished: the stored index is cleared
                        // and the subprocess becomes AtendimentoFinalizado.
                        if (terminal.LjvPedido.LjvPedidoItemList.Count == 0)
                        {
                            terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                            terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                            terminal.MicroterminalStorage.Process = (int) Processes.NavegarVenda;
                            terminal.MicroterminalStorage.SubProcess = (int) Processes.AtendimentoFinalizado;
                            terminal.MicroterminalStorage.ItemNavegandoVenda = null;
                        }
                        else
                        {
                            // Deleting at the last position leaves _item past the end. With 3
                            // items at index 2, one delete leaves 2 items and pulls _item back to
                            // 1.
                            if (_item > terminal.LjvPedido.LjvPedidoItemList.Count - 1)
                                _item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;

                            terminal.MicroterminalStorage.ItemNavegandoVenda = _item;
                    
                            terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                            terminal.MicroterminalStorage.TextInDisplay = BuildStrings(terminal.LjvPedido, _item);

                            terminal.WriteText(terminal.MicroterminalStorage.TextInDisplay);
                        }
                        terminal.MicroterminalStorage.WaitAnswer = false;
                    }
                    
                    // Clearing WaitKey makes the next idle call redraw the screen, whether or not
                    // an item was deleted.
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.SaveMicroterminalStorage();
                    terminal.WaitKey = false;
                }
            }
            else
            {
                // The screen is drawn only while WaitKey is false. Setting it to true afterwards
                // lets later polls read keys without redrawing.
                if (!terminal.WaitKey)
                {
                    _item = terminal.MicroterminalStorage.ItemNavegandoVenda ?? -1;

                    terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;

                    // The list may have shrunk since the index was saved. On an empty list Count -
                    // 1 is -1, which gives the totals screen.
                    if (_item > terminal.LjvPedido.LjvPedidoItemList.Count - 1)
                        _item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;

                    terminal.MicroterminalStorage.TextInDisplay = BuildStrings(terminal.LjvPedido, _item);
                    
                    // Any pending Input is shown on an extra line below the screen text.
                    terminal.WriteText(terminal.MicroterminalStorage.TextInDisplay + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : "\n" + terminal.MicroterminalStorage.Input));
                    
                    terminal.SaveMicroterminalStorage();
                    terminal.WaitKey = true;
                }

                // A value of 0 means no key was pressed, so nothing is saved and WaitKey stays
                // true.
                var key = (VirtualKeyCodes) (byte) terminal.GetKeyPressed();
                if (key != 0)
                {
                    switch (key)
                    {
                        // Backspace asks to delete the shown item; on the totals screen it does
                        // nothing. The prompt shows the item's 1-based position and barcode, or a
                        // special text when only one item is left.
                        case VirtualKeyCodes.Backspace:
                        {
                            if (_item < 0)
                                break;

                            terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;

                            var isLastItem = terminal.LjvPedido.LjvPedidoItemList.Count == 1;
                            if (isLastItem)
                                terminal.MicroterminalStorage.TextInDisplay = "Ultimo item\nExcluir? (S/N)";
                            else
                                terminal.MicroterminalStorage.TextInDisplay = string.Format(
                                    "Excluir? (S/N)\n{0}-{1}",
                                    _item + 1,
                                    terminal.LjvPedido.LjvPedidoItemList[_item].CodBarra);

                            terminal.WriteText(terminal.MicroterminalStorage.TextInDisplay);

                            terminal.MicroterminalStorage.WaitAnswer = true;
                            terminal.WaitUserAction = true;
                            terminal.SaveMicroterminalStorage();
                            // WaitAnswer and WaitUserAction send later calls to the confirmation
                            // branch. Returning here skips the index write below and keeps WaitKey
                            // true, so the question stays on screen.
                            return true;
                        }
                        // Enter records the current process and subprocess as the last ones and
                        // moves to AtendimentoFinalizado.
                        case VirtualKeyCodes.Enter:
                        {
                            terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                            terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                            terminal.MicroterminalStorage.Process = (int)Processes.NavegarVenda;
                            terminal.MicroterminalStorage.SubProcess = (int)Processes.AtendimentoFinalizado;
                            terminal.MicroterminalStorage.ItemNavegandoVenda = null;

                            terminal.SaveMicroterminalStorage();
                            break;
                        }
                        // Down steps back and wraps from the totals screen to the last item: with
                        // 3 items, -1 becomes -2 and then 2.
                        case VirtualKeyCodes.Down:
                        {
                            _item--;
                            if (_item < -1)
                                _item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;
                            break;
                        }
                        // Next steps forward and wraps after the last item back to totals: with 3
                        // items, 2 becomes 3 and then -1.
                        case VirtualKeyCodes.Next:
                        {
                            _item++;
                            if (_item > terminal.LjvPedido.LjvPedidoItemList.Count - 1)
                                _item = -1;
                            break;
                        }
                        // Home jumps straight to the totals screen.
                        case VirtualKeyCodes.Home:
                        {
                            _item = -1;
                            break;
                        }
                        // End shows the last item, or the totals screen when the list is empty.
                        case VirtualKeyCodes.End:
                        {
                            _item = terminal.LjvPedido.LjvPedidoItemList.Count - 1;
                            break;
                        }
                        // Left and Right change nothing, but they still trigger the save and
                        // redraw below.
                        case VirtualKeyCodes.Left:
                        {
                            break;
                        }
                        case VirtualKeyCodes.Right:
                        {
                            break;
                        }
                    }
                    // Every nonzero key, including keys with no case, stores the index and clears
                    // WaitKey so the next call redraws.
                    terminal.MicroterminalStorage.ItemNavegandoVenda = _item;

                    terminal.SaveMicroterminalStorage();
                    terminal.WaitKey = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds two lines padded to 16 columns. Index -1 gives the right-aligned quantity and
        /// total value; any other index gives the position and barcode, then the item value. The
        /// loop retries with the totals screen when building the text throws.
        /// </summary>
        static string BuildStrings(Request.Business.LjvPedido ljvPedido, int item)
        {
            var sRetorno = "";
            while (true)
            {
                try
                {
                    if (item == -1)
                    {
                        // With the custom format #,###, a quantity of zero formats as an empty
                        // string, so that line shows nothing after Q:.
                        var strTotalQtdeLiquida = string.Format("{0:#,###}", ljvPedido.QtdeLiquidaTotal);
                        // Padding right-aligns the value in 16 columns: a 10-character value such
                        // as R$1,234.50 gets 16 - 12 = 4 spaces.
                        var strTotalValorLiquido = string.Format("R${0:#,##0.00}", ljvPedido.ValorTotalLiquido);
                        // A formatted value longer than 14 characters gets no padding.
                        sRetorno = "Q:" + new string(' ', Math.Max(0, 16 - (strTotalQtdeLiquida.Length + 2))) + strTotalQtdeLiquida +
                                   "\nT:" + new string(' ', Math.Max(0, 16 - (strTotalValorLiquido.Length + 2))) + strTotalValorLiquido;
                    }
                    else
                    {
                        var pedidoItem = ljvPedido.LjvPedidoItemList[item];
                        var strCodigoProduto = pedidoItem.CodBarra;
                        var strValorItem = string.Format("R${0:#,##0.00}", pedidoItem.ValorItem);
                        // This padding is not clamped. A value text over 14 characters makes the
                        // string constructor throw, and the catch then builds the totals screen
                        // instead.
                        sRetorno = string.Format("{0}-{1}\n", item + 1, strCodigoProduto) +
                                   "V:" + new string(' ', 16 - (strValorItem.Length + 2)) + strValorItem;
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as an index outside the list, switches to the totals
                    // screen and builds the text again.
                    item = -1;
                    continue;
                }
                break;
            }

            return sRetorno;
        }
    }
}
