/*
 * Runs one polling step of the product-entry screen for a sale on a microterminal, with all state
 * kept on the Terminal and its MicroterminalStorage. When WaitUserAction is clear, the step
 * collects keyed input through TerminalDevice.GetInput and acts on the key that ended it. When it
 * is set, the step reads a single key and settles whatever prompt or message the previous call
 * left on the display. Entering a code looks the product up, shows its description and price and
 * stages a LjvPedidoItem, which a later call adds to the order and saves; in delete mode the
 * matching stored item is removed after a yes answer. Finaliza and the cancel question end the
 * sale by writing the order status and switching the terminal back to the main loop, while flags
 * such as Deleting, JustMessage, WaitAnswer, Canceling and Exiting carry the meaning of the next
 * key from one call to the next.
 */
namespace Beltaro.OmniPOS.Microterminal {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.OmniPOS.Microterminal.Resources;
	using Beltaro.OmniPOS.Base.Model;
	using Beltaro.OmniPOS.Base.Model.Entities;
	using Beltaro.OmniPOS.Microterminal.ModelBase;
	using Beltaro.OmniPOS.Request.Business;
	using Beltaro.OmniPOS.Catalog.Business;
	using Tables;
    /// <summary>
    /// A process step with no fields of its own, so every piece of state it reads or changes lives
    /// on the Terminal passed to Process.
    /// </summary>
    public class _002_003_Vend_RecebeProduto_: _ProcessBase {
        /// <summary>
        /// Always returns true, since every return passes the untouched Result. WaitUserAction
        /// picks the half that runs: set means a question or message is on screen and one key
        /// settles it, clear means the product input line is active.
        /// </summary>
        public override bool Process(Terminal terminal) {
            bool Result = true;
            // A closed till or a terminal missing from the list makes the step do nothing at all.
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList) return Result;
            // Without an order no item can be added, so control moves to the salesperson
            // subprocess of VendasGeral, and the current process and subprocess are kept as
            // LastProcess and LastSubProcess first.
            if (terminal.LjvPedido == null) {
                terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                terminal.MicroterminalStorage.Process = (int)TerminalDevice.TerminalProcesses.VendasGeral;
                terminal.MicroterminalStorage.SubProcess = (int)TerminalDevice.TerminalSubProcessesVendasGeral
                                                                   .InformaVendedor;
                terminal.WaitKey = false;
                return Result;
            }
            if (terminal.WaitUserAction) {
                // Only the low byte of the key code is kept, because KeyPressed is a byte. The
                // branches below compare it with 13 (Enter), 44 and 46 (the ',' and '.' keys), and
                // treat 0 as no key, which lets a timeout decide.
                terminal.MicroterminalStorage.KeyPressed = (byte)(TerminalDevice.GetKeyPressed(terminal) & 0xff);
                // In delete mode a 'nao vendido' message sets WaitAnswer, and Enter dismisses it
                // here. The branch drops any staged item, clears the prompt flags, the timer and
                // the salesperson fields CodVendedor, NomeVendedor and Cpf, and leaves Deleting
                // on.
                if (terminal.MicroterminalStorage.Deleting
                    && terminal.MicroterminalStorage.KeyPressed == 13
                    && terminal.MicroterminalStorage.WaitAnswer
                    ) {
                    if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                    terminal.LjvPedidoItem = null;
                    terminal.Exiting = false;
                    terminal.WaitUserAction = false;
                    terminal.MicroterminalStorage.WaitDataConfirmation = false;
                    terminal.MicroterminalStorage.WaitAnswer = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.MicroterminalStorage.CodVendedor = null;
                    terminal.MicroterminalStorage.NomeVendedor = null;
                    terminal.MicroterminalStorage.Cpf = null;
                    terminal.SaveMicroterminalStorage();
                }else if (!terminal.JustMessage
                          && (terminal.MicroterminalStorage.KeyPressed == 46
                             || terminal.MicroterminalStorage.KeyPressed == 44)
                    ) {
                    // This point is reached for key 46 or 44 only when JustMessage is off, so the
                    // screen shows a question; 46 acts as the yes answer in every question below
                    // and 44 as no. This inner test picks the delete confirmation: delete mode, an
                    // item loaded from the database, and no finish or cancel question pending
                    // (Exiting off).
                    if (!terminal.Exiting
                        && terminal.MicroterminalStorage.Deleting
                        && terminal.LjvPedidoItem != null
                        ) {
                        if (terminal.MicroterminalStorage.KeyPressed == 46) {
                            // The stored row is deleted first, then the in-memory entry with the
                            // same IdPedidoItem is removed. Remove is given the list's own entry
                            // found by that id, because the staged item was loaded by a separate
                            // query.
                            terminal.LjvPedidoItem.Delete();
                            terminal.LjvPedido.LjvPedidoItemList.Remove(
                                                                        terminal.LjvPedido.LjvPedidoItemList
                                                                                .Where(it => it.IdPedidoItem == terminal.LjvPedidoItem.IdPedidoItem)
                                                                                .FirstOrDefault()
                                );
                            // Totals are recomputed before the order is saved, so the saved order
                            // already leaves out the removed item.
                            terminal.LjvPedido.CalculateTotals();
                            if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                            terminal.LjvPedidoItem = null;
                            // SeqItem is renumbered from 1 in list order so the sequence has no
                            // gaps; deleting the second of items 1, 2, 3 leaves 1, 2.
                            short seq = 1;
                            foreach (var item in terminal.LjvPedido.LjvPedidoItemList) {
                                item.SeqItem = seq++;
                            }
                            // If the save fails, the error is logged and shown, and the step
                            // returns with WaitUserAction still set, so the error text stays on
                            // screen until a later key.
                            if (!terminal.LjvPedido.Save()) {
                                var s = "Erro salvando o\nPre atendimento.";
                                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                                terminal.MicroterminalStorage.TextInDisplay = s;
                                terminal.SaveTerminalError(s);
                                terminal.SaveMicroterminalStorage();
                                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                                return Result;
                            }
                            terminal.MicroterminalStorage.ItemNavegandoVenda = null;
                            terminal.SaveMicroterminalStorage();
                        }
                        // Both answers end the confirmation here. The staged item is released, the
                        // prompt flags and timer are cleared and the salesperson fields are
                        // emptied, while Deleting stays on so the next code entered is also
                        // treated as a deletion.
                        if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                        terminal.LjvPedidoItem = null;
                        terminal.Exiting = false;
                        terminal.WaitUserAction = false;
                        terminal.MicroterminalStorage.WaitDataConfirmation = false;
                        terminal.MicroterminalStorage.WaitAnswer = false;
                        terminal.TimeoutUserActionDataTime = null;
                        terminal.TimeoutUserAction = 0;
                        terminal.MicroterminalStorage.CodVendedor = null;
                        terminal.MicroterminalStorage.NomeVendedor = null;
                        terminal.MicroterminalStorage.Cpf = null;
                        terminal.SaveMicroterminalStorage();
                    } else {
                        // Otherwise the key answers Finaliza or the cancel question. Finaliza with
                        // items leaves WaitAnswer false and the cancel question sets Canceling, so
                        // key 46 passes this test in both cases. Key 44 skips it, so only the
                        // reset below runs and the sale goes back to product entry with the order
                        // kept.
                        if (terminal.MicroterminalStorage.KeyPressed == 46
                            && (!terminal.MicroterminalStorage.WaitAnswer || terminal.Canceling)
                            ) {
                            // Finishing always writes the status, while cancelling writes it only
                            // when the order already has a stored row. The status becomes 2 when
                            // WaitDataConfirmation is set, which Finaliza does for a non-empty
                            // order, and 4 otherwise, as after the cancel question.
                            if(!terminal.Canceling
                               || (terminal.Canceling && LjvPedido.Query<LjvPedido>(it => it.IdPedido == terminal.LjvPedido.IdPedido).Count()>0)) {
                                // Cancela
                                terminal.LjvPedido.LxStatusPedido = (byte) (terminal.MicroterminalStorage.WaitDataConfirmation
                                                                                ? 2
                                                                                : 4);
                                // If the status save fails, the error is shown and logged, and the
                                // return keeps the order loaded and WaitUserAction set.
                                if (!terminal.LjvPedido.Save()) {
                                    var s = "Erro salvando o\nPre atendimento.";
                                    terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                                    terminal.MicroterminalStorage.TextInDisplay = s;
                                    terminal.SaveTerminalError(s);
                                    terminal.SaveMicroterminalStorage();
                                    TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                                    return Result;
                                }
                            }
                            // Once the sale is finished or cancelled, the altering and cancelling
                            // flags are cleared and control passes to the main loop at subprocess
                            // Zero. The order and any staged item are then disposed, and the
                            // stored IdPedido is reset to Guid.Empty.
                            terminal.MicroterminalStorage.Alterando = false;
                            terminal.Canceling = false;
                            terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                            terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                            terminal.MicroterminalStorage.Process = (int) TerminalDevice.TerminalProcesses.LoopPrincipal;
                            terminal.MicroterminalStorage.SubProcess = (int) TerminalDevice.TerminalSubProcessesGenerico.Zero;
                            if (terminal.LjvPedido != null) terminal.LjvPedido.Dispose();
                            if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                            terminal.LjvPedido = null;
                            terminal.LjvPedidoItem = null;
                            terminal.MicroterminalStorage.IdPedido = Guid.Empty;
                        }
                        // This reset runs after both answers: it clears the prompt flags, the
                        // timer, the browsed item and the salesperson fields. After key 44 nothing
                        // else has changed, and WaitKey is still false, so the next call redraws
                        // the product prompt for the same order.
                        terminal.Exiting = false;
                        terminal.WaitUserAction = false;
                        terminal.MicroterminalStorage.WaitDataConfirmation = false;
                        terminal.MicroterminalStorage.WaitAnswer = false;
                        terminal.MicroterminalStorage.ItemNavegandoVenda = null;
                        terminal.TimeoutUserActionDataTime = null;
                        terminal.TimeoutUserAction = 0;
                        terminal.MicroterminalStorage.CodVendedor = null;
                        terminal.MicroterminalStorage.NomeVendedor = null;
                        terminal.MicroterminalStorage.Cpf = null;
                        terminal.SaveMicroterminalStorage();
                    }
                } else if ((!terminal.MicroterminalStorage.Deleting || (terminal.MicroterminalStorage.Deleting && terminal.JustMessage))
                           && terminal.LjvPedidoItem != null
                           && (terminal.MicroterminalStorage.KeyPressed == 0
                                   ? (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds >
                                     terminal.TimeoutUserAction
                                   : true)
                    ) {
                    //<!--- Confirma produto na venda (e no pré atendimento se necessário) -->
                    if (terminal.LjvPedidoItem != null) {
                        // This branch confirms a staged item, outside delete mode or for a message
                        // in delete mode. Key 0 waits until TimeoutUserAction milliseconds have
                        // passed since TimeoutUserActionDataTime, and any other key confirms at
                        // once; a null start time counts from DateTime.MinValue, so it has always
                        // expired. With a product shown under the 3000 ms timeout, either 3 s
                        // without a key or any key adds the item.
                        terminal.LjvPedido.LjvPedidoItemList.Add(terminal.LjvPedidoItem);
                        // The item is appended and the totals recomputed before the staging
                        // reference is released and the timer cleared.
                        terminal.LjvPedido.CalculateTotals();
                        if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                        terminal.LjvPedidoItem = null;
                        terminal.TimeoutUserActionDataTime = null;
                        terminal.TimeoutUserAction = 0;
                        //<!-- Número de venda -->
                        if (string.IsNullOrWhiteSpace(terminal.LjvPedido.NumeroPedido)) {
                            // The next order number is the highest stored NumeroPedido plus one,
                            // left-padded with zeros to 10 digits. The query sorts the values as
                            // strings, which matches numeric order while the stored numbers carry
                            // the same 10-digit padding. A highest value of '0000000041' gives
                            // '0000000042'; no rows gives '0' and so '0000000001'; text that does
                            // not parse makes TryParse overwrite the -1 with 0, which also gives
                            // '0000000001'.
                            var lastOne = DatabaseModel.Connection.Table<LjvPedido>()
                                                  .OrderByDescending(item => item.NumeroPedido)
                                                  .FirstOrDefault();
                            var nextPedido = -1;
                            var lastNumeroPedido = lastOne?.NumeroPedido ?? "0";
                            int.TryParse(lastNumeroPedido, out nextPedido);
                            terminal.LjvPedido.NumeroPedido = (nextPedido + 1).ToString().PadLeft(10, '0');
                        }
                        // This save writes the order together with the new item. If it fails, the
                        // item is already in the list, and the error text stays on screen with
                        // WaitUserAction set.
                        if (!terminal.LjvPedido.Save()) {
                            var s = "Erro salvando o\nPre atendimento.";
                            terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                            terminal.MicroterminalStorage.TextInDisplay = s;
                            terminal.SaveTerminalError(s);
                            terminal.SaveMicroterminalStorage();
                            TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                            return Result;
                        }
                        // The first successful save records the order id in storage, and later
                        // saves leave it unchanged.
                        if (terminal.MicroterminalStorage.IdPedido == Guid.Empty)
                            terminal.MicroterminalStorage.IdPedido = terminal.LjvPedido.IdPedido;
                    }
                    // WaitKey is cleared so that the next call redraws the product prompt and
                    // registers the exit keys again.
                    terminal.WaitKey = false;
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.SaveMicroterminalStorage();
                    // A key code that matches none of the entries in terminal.Keys is copied into
                    // terminal.KeyPressed as a VirtualKeyCodes value.
                    if (terminal.Keys.Where(it => (int)it.Key == terminal.MicroterminalStorage.KeyPressed).Count() == 0)
                        terminal.KeyPressed = (VirtualKeyCodes)terminal.MicroterminalStorage.KeyPressed;
                } else {
                //<!-- Reset timeout user action -->
                    if ((!terminal.MicroterminalStorage.Deleting || (terminal.MicroterminalStorage.Deleting && terminal.JustMessage))
                        && (terminal.MicroterminalStorage.KeyPressed != 13
                            ? (terminal.TimeoutUserAction > 0
                                ? (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds >
                                  terminal.TimeoutUserAction
                                : false)
                            : true)
                        ) {
                        // This point is reached when no other branch applied, for example for a
                        // plain message such as 'Nenhum item vendido' or for a product with no
                        // price. Enter closes the message at once; any other key, or none, closes
                        // it only after a positive TimeoutUserAction has elapsed, and a timeout of
                        // 0 leaves it on screen. Closing only clears WaitUserAction and the timer,
                        // so the next call returns to the product prompt.
                        terminal.WaitUserAction = false;
                        terminal.TimeoutUserActionDataTime = null;
                        terminal.TimeoutUserAction = 0;
                        terminal.SaveMicroterminalStorage();
                    }
                }
            } else {
                //<!-- Entra com produto ! -->
                if (!terminal.WaitKey){
                //<!-- Mostra:    Digite o produto
                    terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                    // In delete mode the prompt carries '(Del)', and any partly typed input is
                    // repeated on the second line.
                    terminal.MicroterminalStorage.TextInDisplay = terminal.MicroterminalStorage.Deleting
                                                                      ? "Dig o prod (Del)"
                                                                      : "Digite o produto";
                    TerminalDevice.WriteText(terminal,
                                             terminal.MicroterminalStorage.TextInDisplay
                                             + (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)
                                                    ? ""
                                                    : "\n" + terminal.MicroterminalStorage.Input)
                        );
                    // The exit keys are rebuilt on every redraw. Return and Decimal are registered
                    // with both ExitJust flags off, while Delete and Separator set ExitJustEmpty.
                    terminal.Keys = new List<Terminal.ProcessKey>();
                    terminal.Keys.Add(new Terminal.ProcessKey {
                                                                  Key = VirtualKeyCodes.VK_RETURN,
                                                                  SpecialKey = true,
                                                                  IsExitKey = true,
                                                                  ExitJustNotEmpty = false,
                                                                  ExitJustEmpty = false
                        });
                    terminal.Keys.Add(new Terminal.ProcessKey {
                                                                  Key = VirtualKeyCodes.VK_DELETE,
                                                                  SpecialKey = true,
                                                                  IsExitKey = true,
                                                                  ExitJustNotEmpty = false,
                                                                  ExitJustEmpty = true
                        });
                    terminal.Keys.Add(new Terminal.ProcessKey {
                                                                  Key = VirtualKeyCodes.VK_DECIMAL,
                                                                  SpecialKey = true,
                                                                  IsExitKey = true,
                                                                  ExitJustNotEmpty = false,
                                                                  ExitJustEmpty = false
                        });
                    terminal.Keys.Add(new Terminal.ProcessKey {
                                                                  Key = VirtualKeyCodes.VK_SEPARATOR,
                                                                  SpecialKey = true,
                                                                  IsExitKey = true,
                                                                  ExitJustNotEmpty = false,
                                                                  ExitJustEmpty = true
                        });
                    terminal.MicroterminalStorage.InputMask = "9999999999999";
                    // JustMessage is cleared so that a later answer key is read as a reply to a
                    // question again.
                    terminal.JustMessage = false;
                    terminal.MicroterminalStorage.Line = 1;
                    terminal.CursorAlreadySet = false;
                    terminal.MicroterminalStorage.DisplayWithCursor = true;
                    terminal.SaveMicroterminalStorage();
                    //<!-- Vendedor -->
                    if (terminal.LjvPedido == null && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.CodVendedor))  {
                        terminal.LjvPedido = new LjvPedido();
                        terminal.LjvVendedor = Beltaro.OmniPOS.LjvVendedor.GetStoreSalesmen()
                            .Where(it => it.CodVendedor == (terminal.MicroterminalStorage.CodVendedor ?? "")).FirstOrDefault();
                        if (terminal.LjvVendedor != null) 
                            terminal.LjvPedido.LjvPedidoVendedorList.Add(
                                new LjvPedidoVendedor{
                                    IdVendedor = terminal.LjvVendedor.IdVendedor,
                                    CodVendedor = terminal.LjvVendedor.CodVendedor
                                    }
                                );
                    }
                    //<!--Fim Vendedor -->
                }
                //<!-- Codigo Barra -->
                if (!terminal.MicroterminalStorage.DisplayWithCursor){
                    // Showing a question or a message turns the cursor off, so it is turned back
                    // on before input resumes.
                    terminal.MicroterminalStorage.DisplayWithCursor = true;
                    terminal.SaveMicroterminalStorage();
                }
                // WaitKey takes the result of GetInput. The key in KeyPressed is acted on below
                // only once WaitKey is false; a true value makes the next call skip the redraw
                // above and go straight back to GetInput.
                terminal.WaitKey = TerminalDevice.GetInput(terminal, terminal.MicroterminalStorage.InputMask);
                // With product browsing enabled, Enter on an empty line opens browsing instead of
                // finishing the sale. An order with no items gets a 3-second message; otherwise
                // control moves to VendasGeral subprocess 4, with the cursor off and WaitKey
                // cleared.
                if (ParametersTools.GetParameter<Boolean>("HabilitaNavegacaoProdutos")
                    && String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)
                    && terminal.MicroterminalStorage.KeyPressed == 13
                    ){
                    //<!-- Entra na navegação de produtos -->
                    if (terminal.LjvPedido.LjvPedidoItemList.Count == 0){
                        terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                        terminal.MicroterminalStorage.TextInDisplay = "  Nenhum item\n  vendido...";
                        TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                        terminal.JustMessage = true;
                        terminal.MicroterminalStorage.DisplayWithCursor = false;
                        terminal.WaitUserAction = true;
                        terminal.TimeoutUserActionDataTime = DateTime.Now;
                        terminal.TimeoutUserAction = 3000;
                        terminal.SaveMicroterminalStorage();
                    }else {
                        terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                        terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                        terminal.MicroterminalStorage.Process = (int)TerminalDevice.TerminalProcesses.VendasGeral;
                        terminal.MicroterminalStorage.SubProcess = 4;
                        terminal.WaitKey = false;
                        terminal.CursorAlreadySet = false;
                        terminal.MicroterminalStorage.DisplayWithCursor = false;
                        terminal.SaveMicroterminalStorage();
                    }
                    // Returning here keeps case 13 below from handling the same Enter a second
                    // time.
                    return Result;
                }
                if (!terminal.WaitKey){
                    //Fim mostra!
                    terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                    terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                    // Dispatches on the key that ended input; any code other than 127, 46, 13 and
                    // 44 leaves the state as it is.
                    switch (terminal.MicroterminalStorage.KeyPressed) {
                        //<!-- Del -->
                        case 127:
                            // Del toggles delete mode. WaitKey is set so that the next call goes
                            // straight to GetInput with the updated text instead of rebuilding the
                            // prompt.
                            terminal.MicroterminalStorage.Deleting = !terminal.MicroterminalStorage.Deleting;
                            terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                            terminal.MicroterminalStorage.TextInDisplay = terminal.MicroterminalStorage.Deleting
                                                                              ? "Dig o prod (Del)"
                                                                              : "Digite o produto";
                            terminal.MicroterminalStorage.DisplayWithCursor = true;
                            terminal.CursorAlreadySet = false;
                            terminal.SaveMicroterminalStorage();
                            TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                            terminal.WaitKey = true;
                            break;
                        //<!-- . -->
                        case 46:
                            //<!-- Entra na navegação de produtos -->
                            if (ParametersTools.GetParameter<Boolean>("HabilitaNavegacaoProdutos")
                                && String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)
                            ) {
                                // When browsing is enabled, Enter on an empty line opens browsing,
                                // so '.' on an empty line is the finish key; with browsing off,
                                // '.' does nothing here.
                                Finaliza(terminal);
                            }
                            break;
                        //<!-- Enter -->
                        case 13:
                            // With browsing off, Enter on an empty line finishes the sale. Enter
                            // on an empty line with browsing on has already returned above, so the
                            // product lookup in the else branch always gets a non-blank code.
                            if (!ParametersTools.GetParameter<Boolean>("HabilitaNavegacaoProdutos")
                                && String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)
                            ) {
                                Finaliza(terminal);
                            }
                            else {
                                CatVwSku sku = Tools.GetProduct(terminal.MicroterminalStorage.Input, TerminalDevice.IdTabPreco.Value);
                                // The typed code is kept in input for CodBarra and copied to
                                // LastInput, and the input line is cleared for the next code.
                                // JustMessage is set so the result is shown as a message, unless a
                                // delete question replaces it.
                                var input = terminal.MicroterminalStorage.Input;
                                terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
                                terminal.MicroterminalStorage.Input = "";
                                terminal.MicroterminalStorage.Column = 0;
                                terminal.JustMessage = true;
                                var s = "";
                                string errors = null;
                                // Stock for one unit is checked only when the product data check
                                // passed, so errors holds the message of whichever check failed
                                // first.
                                if (sku != null) errors = Tools.CheckProductData(sku);
                                if (sku != null && string.IsNullOrWhiteSpace(errors))
                                    Tools.ProductCheckStock(sku.IdSku, 1, false, out errors);
                                if (sku == null || !string.IsNullOrWhiteSpace(errors)) {
                                    if (sku == null) {
                                        s = string.Format("    Produto\n nao encontrado");
                                    } else {
                                        terminal.SaveTerminalError(errors.Left(errors.At("/*\\") - 1));
                                        s = errors.Right(errors.Length - (errors.At("/*\\") + 3));
                                    }
                                    // A failed lookup leaves no staged item, so the confirm branch
                                    // has nothing to add and the message just times out.
                                    if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                                    terminal.LjvPedidoItem = null;
                                } else {
                                    var mascara = "{0}";
                                    // The price reads 'Produto sem preco' for a null or zero
                                    // price, and otherwise 'R$' followed by the amount with
                                    // thousands grouping and two decimals. mascara is a plain {0}
                                    // format, so it adds nothing.
                                    string precoTexto = String.Format(mascara, sku.Preco == null || sku.Preco == 0 ? "Produto sem preco" : String.Format("R${0:#,##0.00}", sku.Preco));
                                    s = sku.DescSku.TrimStart().TrimEnd().RemoveSpecialChars();
                                    // The display is 16 columns wide, so a description of up to 16
                                    // characters takes the first line and the price the second.
                                    if (s.Length <= 16) s = s + "\n" + precoTexto;
                                    else {
                                        // A longer description is split after 16 characters, and
                                        // the price is right-aligned on line two. If the rest is
                                        // shorter than 16 minus the price length, spaces make the
                                        // line exactly 16: a rest of 8 characters and a
                                        // 7-character price get 0 pad spaces plus the single
                                        // space, 8+0+1+7 = 16. Otherwise the rest is cut to leave
                                        // room for a space and the price, and a price of 16 or
                                        // more characters replaces the rest.
                                        string linha1 = s.Left(16);
                                        string linha2 = s.Substring(16, s.Length - 16).TrimEnd().TrimStart();
                                        if (linha2.Length < 16 - precoTexto.Length) linha2 = linha2 + new string(' ', 15 - (linha2.Length + precoTexto.Length)) + " " + precoTexto;
                                        else {
                                            if (precoTexto.Length < 16) linha2 = linha2.Left(16 - (precoTexto.Length + 1)) + " " + precoTexto;
                                            else linha2 = precoTexto;
                                        }
                                        s = linha1 + "\n" + linha2;
                                    }
                                    if (terminal.MicroterminalStorage.Deleting) {
                                        // Verificar se o produto esta na venda para apagar
                                        if (terminal.LjvPedido.LjvPedidoItemList.Where(it => it.IdSku == sku.IdSku).Count() == 0) {
                                            s = "    Produto\n nao vendido...";
                                            terminal.MicroterminalStorage.WaitAnswer = true;
                                        } else {
                                            // A match turns the screen into a yes/no question
                                            // (JustMessage off), worded differently when only one
                                            // item remains. The stored item for that order and SKU
                                            // is loaded, and only the first such row is taken if
                                            // the SKU appears more than once.
                                            bool lastOne = terminal.LjvPedido.LjvPedidoItemList.Count == 1;
                                            terminal.JustMessage = false;
                                            if (lastOne) s = "Ultimo item\nExcluir? (S/N)";
                                            else {
                                                var desc = sku.DescSku.TrimStart().TrimEnd().RemoveSpecialChars();
                                                s = (desc.Length > 16 ? desc.Left(16) : desc) + "\n Excluir? (S/N)";
                                            }
                                            terminal.LjvPedidoItem = DatabaseModel.Connection.Table<LjvPedidoItem>()
                                                                             .Where(it => it.IdPedido == terminal.LjvPedido.IdPedido
                                                                                          && it.IdSku == sku.IdSku
                                                )
                                                                             .FirstOrDefault();
                                        }
                                    } else {
                                        // Outside delete mode, a product without a positive price
                                        // is shown but not staged.
                                        if (sku.Preco == null || sku.Preco <= 0) {
                                            if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                                            terminal.LjvPedidoItem = null;
                                        } else {
                                            int qty = 1;
                                            if (terminal.LjvPedidoItem != null) terminal.LjvPedidoItem.Dispose();
                                            // One unit is staged at the current price: Liquido is
                                            // Preco, DescontoItem is the gap to PrecoOriginal, and
                                            // ValorItem is Liquido times the quantity. For
                                            // example, PrecoOriginal 50.00 and Preco 45.00 give
                                            // DescontoItem 5.00 and ValorItem 45.00.
                                            terminal.LjvPedidoItem = new LjvPedidoItem();
                                            terminal.LjvPedidoItem.DescontoItem = 0;
                                            terminal.LjvPedidoItem.IdSku = sku.IdSku;
                                            terminal.LjvPedidoItem.CodBarra = input;
                                            terminal.LjvPedidoItem.IdStkDeposito = DatabaseModel.IdStkDepositoPadrao;
                                            terminal.LjvPedidoItem.Liquido = sku.Preco ?? 0;
                                            terminal.LjvPedidoItem.DescontoItem = sku.PrecoOriginal - sku.Preco;
                                            terminal.LjvPedidoItem.PrecoBrutoItem = sku.PrecoOriginal;
                                            terminal.LjvPedidoItem.QtdeLiquidaItem = qty;
                                            terminal.LjvPedidoItem.QtdeEntregarItem = terminal.LjvPedidoItem.QtdeLiquidaItem;
                                            terminal.LjvPedidoItem.ValorItem = terminal.LjvPedidoItem.Liquido * terminal.LjvPedidoItem.QtdeLiquidaItem;
                                            terminal.LjvPedidoItem.IdSkuPreco = sku.IdSkuPreco;
                                            // SeqItem follows the highest number already in the
                                            // order, so items 1, 2, 4 give 5, and an empty order
                                            // starts at 1.
                                            terminal.LjvPedidoItem.SeqItem = (short)(terminal.LjvPedido.LjvPedidoItemList.Count == 0
                                                ? 1
                                                : terminal.LjvPedido.LjvPedidoItemList.Max(it => it.SeqItem) + 1);
                                        }
                                    }
                                }
                                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                                terminal.MicroterminalStorage.TextInDisplay = s;
                                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                                // The result stays on screen until a key or the timer settles it.
                                // In delete mode the timeout is 0, so only a key settles it;
                                // otherwise it is 3000 ms, after which the confirm branch adds a
                                // staged item even without a key.
                                terminal.WaitUserAction = true;
                                terminal.TimeoutUserActionDataTime = DateTime.Now;
                                terminal.TimeoutUserAction = terminal.MicroterminalStorage.Deleting ? 0 : 3000;
                                terminal.MicroterminalStorage.DisplayWithCursor = false;
                                terminal.SaveMicroterminalStorage();
                            }
                            break;
                        //<!-- , -->
                        case 44:
                            // ',' on an empty line opens the cancel question with the order's
                            // quantity and total on the second line; with text typed, it does
                            // nothing.
                            if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)){
                                // For example, quantity 3 and total 135.00 give 'Q:3 ' and
                                // 'T:135.00', 4+8 characters, so 4 spaces fill the line.
                                var t0 = string.Format("Q:{0} ", terminal.LjvPedido.QtdeLiquidaTotal);
                                var t1 = string.Format("T:{0:0.00}", terminal.LjvPedido.ValorTotalLiquido);
                                // The totals line fills 16 columns, with the quantity on the left
                                // and the value on the right. A combined length over 16 gets no
                                // padding.
                                string t = "Cancelar? (S/N)\n" + t0 + new string(' ',Math.Max(0, 16-(t0.Length+t1.Length)))+t1;
                                terminal.JustMessage = false;
                                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                                terminal.MicroterminalStorage.TextInDisplay = t;
                                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                                terminal.MicroterminalStorage.DisplayWithCursor = false;
                                // WaitAnswer and Canceling together let key 46 through the
                                // finish-or-cancel test, and Exiting keeps the answer away from
                                // the delete confirmation. No timeout is set, so the question
                                // waits for a key.
                                terminal.MicroterminalStorage.WaitAnswer = true;
                                terminal.Canceling = true;
                                terminal.WaitUserAction = true;
                                terminal.TimeoutUserActionDataTime = null;
                                terminal.TimeoutUserAction = 0;
                                terminal.SaveMicroterminalStorage();
                                terminal.Exiting = true;
                            }
                            break;
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Shows the finish question for the current order, or a 3-second 'Nenhum item vendido'
        /// message when the order has no items. The non-empty case sets WaitDataConfirmation, which
        /// makes a later yes answer store status 2, and sets no timeout. The empty case is a
        /// message (JustMessage and WaitAnswer set) that the Enter-or-timeout branch closes.
        /// Exiting is set in both cases so the answer is not taken as a delete confirmation.
        /// </summary>
        private static void Finaliza(Terminal terminal)
        {
            var empty = terminal.LjvPedido.LjvPedidoItemList.Count == 0;
            var q0 = string.Format("Q:{0} ", terminal.LjvPedido.QtdeLiquidaTotal);
            var q1 = string.Format("T:{0:0.00}", terminal.LjvPedido.ValorTotalLiquido);
            // For example, quantity 2 and total 89.90 give 'Q:2 ' and 'T:89.90', 11 characters,
            // padded with 5 spaces to 16.
            string s = "Finalizar? (S/N)\n" + q0 + new string(' ', Math.Max(0, 16 - (q0.Length + q1.Length))) + q1;
            terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
            // An order being altered (Alterando) gets a different finish question, without the
            // totals line.
            terminal.MicroterminalStorage.TextInDisplay = empty ? "  Nenhum item\n  vendido...":
                                                          (terminal.MicroterminalStorage.Alterando? "   Finalizar\nAlteracao? (S/N)":s);
            terminal.JustMessage = empty;
            TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
            terminal.MicroterminalStorage.DisplayWithCursor = false;
            terminal.MicroterminalStorage.WaitDataConfirmation = !empty;
            terminal.WaitUserAction = true;
            terminal.MicroterminalStorage.WaitAnswer = empty;
            terminal.TimeoutUserActionDataTime = empty ? DateTime.Now : (DateTime?)null;
            terminal.TimeoutUserAction = empty ? 3000 : 0;
            terminal.SaveMicroterminalStorage();
            terminal.Exiting = true;
        }
    }
}
