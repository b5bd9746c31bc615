/*
 * Runs one polling step of the loyalty-customer CPF lookup on a microterminal; the caller is
 * expected to invoke Process repeatedly, and every path returns true. The step's state lives on
 * the Terminal and its MicroterminalStorage, chiefly PesquisandoCliente, WaitUserAction and
 * WaitKey, and it is checked in that order. A search in progress gets an animated wait screen and
 * an abort key, and a finished search shows its result. A pending message waits for a key or a
 * timeout. Otherwise the CPF prompt is drawn and read. On ENTER the CPF is validated and a search
 * is started, or an empty entry moves the terminal to the next process. In Sale mode the chosen
 * customer is also copied onto the current order.
 */
using System;
using System.Linq;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using Beltaro.OmniPOS.Microterminal.Resources;
using Beltaro.OmniPOS.ServiceClient;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// Process step for the loyalty CPF query; FidelidadeQueryType decides whether the result feeds
    /// a sale order (Sale) or only a lookup (Pesquisa).
    /// </summary>
    public class _PesquisaFidelidade_ : _ProcessBase
    {
        /// <summary>
        /// Handles only the first stage that applies on this call. A running search (state 1) and a
        /// pending user action return early, and a finished search (state 2) falls through so the
        /// same call can go on to the waiting step.
        /// </summary>
        public override bool Process(Terminal terminal)
        {
            // Nothing is drawn or read when the cash register is closed or the terminal is not in
            // the list.
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList)
                return true;

            // ReSharper disable RedundantAssignment
            VirtualKeyCodes keyStop,
                            keyPressed;

            string msgWaitSearch;
            // ReSharper restore RedundantAssignment

            if (terminal.PesquisandoCliente == 1)
            {
                #region Aguarda Pesquisa de Cliente

				// Any parameter value not listed below leaves keyStop at None, which turns off
				// aborting the search by key.
				keyStop = VirtualKeyCodes.None;

				// The parameter defaults to "D", so DELEC stops the search unless configured
				// otherwise.
				switch (ParametersTools.GetParameter("TeclaInterrompePesquisaCliente", "D", true))
				{
					case "D": keyStop = VirtualKeyCodes.DELEC; break;
					case "E": keyStop = VirtualKeyCodes.ENTER; break;
					case "B": keyStop = VirtualKeyCodes.BACK; break;
					case "S": keyStop = VirtualKeyCodes.DECIMAL; break;
					case "N": keyStop = VirtualKeyCodes.SEPARATOR; break;
					case "0": keyStop = VirtualKeyCodes.ZERO; break;
					case "1": keyStop = VirtualKeyCodes.ONE; break;
					case "2": keyStop = VirtualKeyCodes.TWO; break;
					case "3": keyStop = VirtualKeyCodes.THREE; break;
					case "4": keyStop = VirtualKeyCodes.FOUR; break;
					case "5": keyStop = VirtualKeyCodes.FIVE; break;
					case "6": keyStop = VirtualKeyCodes.SIX; break;
					case "7": keyStop = VirtualKeyCodes.SEVEN; break;
					case "8": keyStop = VirtualKeyCodes.EIGHT; break;
					case "9": keyStop = VirtualKeyCodes.NINE; break;
				}

				// Only the low byte of the device key code is compared with VirtualKeyCodes.
				keyPressed = (VirtualKeyCodes) (TerminalDevice.GetKeyPressed(terminal) & 0xFF);

				// A keyStop of None never matches, even if the device reports a zero key.
				if (keyStop != VirtualKeyCodes.None &&
					keyPressed == keyStop)
				{
                    // Resetting the state to 0 before aborting means the next call no longer
                    // enters the wait-animation branch.
                    terminal.PesquisandoCliente = 0;
                    terminal.PesquisaClienteAbort();

                    terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                    terminal.MicroterminalStorage.TextInDisplay = "Pesquisa cliente\n  abortada...";

                    // The abort message is shown through the WaitUserAction branch, which clears
                    // it once 3000 ms have passed since now or a key is pressed.
                    terminal.WaitUserAction = true;
                    terminal.TimeoutUserActionDataTime = DateTime.Now;
                    // The timeout is in milliseconds, because the WaitUserAction branch compares
                    // it with TotalMilliseconds.
                    terminal.TimeoutUserAction = 3000;
                    terminal.SaveMicroterminalStorage();
                    TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);

                    return true;
                }
				
                // TextoPesquisaCliente carries the animation frame between calls; it is seeded
                // with "  Pesquisando\n    Cliente" when the search starts.
                msgWaitSearch = (string) terminal.TextoPesquisaCliente;
                // The "Pesquisando" frame always has leading spaces, so it is found at a position
                // above zero; the "Por favor, aguarde" frames never contain the word and take the
                // else branch.
                if (msgWaitSearch.ToLower().At("pesquisando") > 0)
                {
                    // Keeps the "Pesquisando" frame for at least 900 ms. A null timestamp becomes
                    // DateTime.MinValue, so the elapsed time is huge and the first call switches
                    // at once.
                    if ((DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds <= 900)
                        return true;

                    // Switching to this frame sends the next call into the dot-cycling branch.
                    msgWaitSearch = "   Por favor,\n    aguarde";

                    terminal.TimeoutUserActionDataTime = DateTime.Now;
                    TerminalDevice.WriteText(terminal, msgWaitSearch);
                }
                else
                {
                    // The dot frames advance at most once every 300 ms.
                    if ((DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds <= 300)
                        return true;

                    terminal.TimeoutUserActionDataTime = DateTime.Now;

                    // Frame cycle, one step per tick: "aguarde" becomes "aguarde.", then
                    // "aguarde..", then "aguarde...*", then back to the "Pesquisando" frame. The
                    // "..." test only applies to text that ends in three dots with no marker.
                    if (msgWaitSearch.Right(4) == "...*")
                        msgWaitSearch = "  Pesquisando\n    Cliente";
                    else if (msgWaitSearch.Right(3) == "...")
                        msgWaitSearch = msgWaitSearch.Left(msgWaitSearch.Length - 3);
                    else if (msgWaitSearch.Right(1) != ".")
                        msgWaitSearch = msgWaitSearch.Left(msgWaitSearch.Length) + ".";
                    else if (msgWaitSearch.Right(2) == "..")
                    {
                        // The trailing "*" marks the full three-dot frame, so the next tick goes
                        // back to "Pesquisando" instead of adding a fourth dot.
                        msgWaitSearch = msgWaitSearch.Left(msgWaitSearch.Length - 2) + "...*";
                        terminal.TimeoutUserActionDataTime = DateTime.Now;
                    }
                    else if (msgWaitSearch.Right(1) == ".")
                        msgWaitSearch = msgWaitSearch.Left(msgWaitSearch.Length - 1) + "..";
                    // The "*" marker is stripped before display, so "aguarde...*" shows as
                    // "aguarde...".
                    TerminalDevice.WriteText(terminal, (msgWaitSearch.Right(1) == "*" ? msgWaitSearch.Left(msgWaitSearch.Length - 1) : msgWaitSearch));
                }

                // Stores the frame with any marker kept, so the next call can see which step it
                // reached.
                terminal.TextoPesquisaCliente = msgWaitSearch;
                return true;

                #endregion
            }

            // State 2 is a finished search; its display text comes from RetornoPesquisaCliente,
            // and control falls through to the checks below.
            if (terminal.PesquisandoCliente == 2)
            {
                #region Fim da pesquisa

                // Called here as cleanup of the finished search before its state is reset to 0.
                terminal.PesquisaClienteAbort();

                terminal.TimeoutUserActionDataTime = null;
                terminal.PesquisandoCliente = 0;
                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                // The search result replaces the display, and the previous text is kept in
                // LastTextInDisplay.
                terminal.MicroterminalStorage.TextInDisplay = terminal.RetornoPesquisaCliente;
                terminal.SaveMicroterminalStorage();
                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);

                #endregion
            }

            if (terminal.BeltaroOmniPOSCaixaFechado)
                return true;

            // Waits for a key or a timeout after a message (invalid CPF, abort, search result); it
            // returns on every call, so the CPF prompt is not read while this flag is set.
            if (terminal.WaitUserAction)
            {
                #region Aguarda Interacao do Usuario (TimeOut / Tecla)

                // The key is saved in storage so later calls and other processes read the same
                // low-byte value.
                terminal.MicroterminalStorage.KeyPressed = (byte) (TerminalDevice.GetKeyPressed(terminal) & 0xFF);

                // The first group covers answers to a question (WaitAnswer with ENTER, DECIMAL or
                // SEPARATOR) or SEPARATOR during data confirmation. These dismiss the message and
                // reopen the CPF prompt.
                if (terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.ENTER ||
                    terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.SEPARATOR ||
                    terminal.MicroterminalStorage.WaitAnswer && (terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.DECIMAL || terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.SEPARATOR))
                {
                    // With WaitAnswer, DECIMAL also leaves this process: Process and SubProcess
                    // become 0, and the old pair is kept in LastProcess and LastSubProcess.
                    if (terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.DECIMAL)
                    {
                        terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                        terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                        terminal.MicroterminalStorage.Process = 0;
                        terminal.MicroterminalStorage.SubProcess = 0;
                    }

                    // Clearing WaitKey makes the next call rebuild the CPF prompt (unless Process
                    // was changed above).
                    terminal.WaitKey = false;
                    terminal.MicroterminalStorage.WaitDataConfirmation = false;
                    terminal.MicroterminalStorage.WaitAnswer = false;
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.SaveMicroterminalStorage();

                }
                else if (terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.ENTER ||
                         terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.DECIMAL ||
                         terminal.TimeoutUserAction > 0 &&
                         ((DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction)
                        )
                {
                    // ENTER, DECIMAL or an expired timeout. The timeout only counts when
                    // TimeoutUserAction is above zero; after a valid CPF it is 0, so only a key
                    // ends that wait. In Sale mode with a pending data confirmation, this accepts
                    // the searched customer and moves on to the payment user interface.
                    if (FidelidadeQueryType == FidelidadeQueryTypeEnum.Sale && terminal.MicroterminalStorage.WaitDataConfirmation)
                    {
                        terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                        terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                        terminal.MicroterminalStorage.Process = (int) ProcessingType.Payment;
                        terminal.MicroterminalStorage.SubProcess = (int) PaymentSubProcessing.PrintUserInterface;

                        // ReSharper disable once ConstantNullCoalescingCondition
                        if (FidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
                        {
                            #region Informa Cliente Varejo
                            // With no customer found (CrmPfj null), any customer data on the order
                            // and the stored CPF are cleared, so the sale goes on without a
                            // customer.
                            if (terminal.CrmPfj == null)
                            {
                                if (terminal.LjvPedido != null)
                                {
                                    terminal.LjvPedido.CurrentCustomer = null;
                                    terminal.LjvPedido.IdCrmPfj = null;
                                    terminal.LjvPedido.CpfCnpj = null;
                                    terminal.LjvPedido.NomeClienteVarejo = null;
                                }
                                terminal.MicroterminalStorage.Cpf = null;
                            }
                            else
                            {
                                // The order is created here when none exists yet, so that the
                                // customer can be attached to it.
                                bool novoPedido = terminal.LjvPedido == null;
                                if (novoPedido)
                                {
                                    terminal.LjvPedido = new Request.Business.LjvPedido();
                                }

                                // A salesman is attached only to an order created in this call,
                                // and only if a salesman code is stored; an existing order keeps
                                // its salesman list.
                                if (novoPedido && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.CodVendedor))
                                {
                                    // When no salesman in the store list has the stored code,
                                    // FirstOrDefault gives null and nothing is added.
                                    terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == (terminal.MicroterminalStorage.CodVendedor ?? "")).FirstOrDefault();

                                    if (terminal.LjvVendedor != null)
                                    {
                                        terminal.LjvPedido.LjvPedidoVendedorList.Add(
                                            new Request.Business.LjvPedidoVendedor
                                            {
                                                IdVendedor = terminal.LjvVendedor.IdVendedor,
                                                CodVendedor = terminal.LjvVendedor.CodVendedor,
                                            });
                                    }
                                }

                                // Copies the customer onto the order and keeps the customer's
                                // CPF/CNPJ in storage for later prompts.
                                terminal.LjvPedido.CurrentCustomer = terminal.CrmPfj;
                                terminal.LjvPedido.IdCrmPfj = terminal.CrmPfj.IdCrmPfj;
                                terminal.LjvPedido.CpfCnpj = terminal.CrmPfj.CnpjCpf;
                                terminal.LjvPedido.NomeClienteVarejo = terminal.CrmPfj.NomeCliente;
                                terminal.MicroterminalStorage.Cpf = terminal.CrmPfj.CnpjCpf;
                            }
                            #endregion
                        }
                    }

                    // Unlike the first group, this branch leaves WaitKey as it is.
                    terminal.MicroterminalStorage.WaitDataConfirmation = false;
                    terminal.MicroterminalStorage.WaitAnswer = false;
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.SaveMicroterminalStorage();
                }

                return true;

                #endregion
            }

            // WaitKey false means the prompt is not set up yet (first entry or after a dismissed
            // message), so the display, the key table and the input mask are rebuilt.
            if (!terminal.WaitKey)
            {
                #region Pergunta CPF do Cupom Fidelidade e Monta Visor

                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                // The string.Format call has no arguments, so the label is used as it is.
                terminal.MicroterminalStorage.TextInDisplay = string.Format(("CPF Fidelidade:"));

                // In Sale mode the input is prefilled from the order when the order is being
                // edited (Alterando). Otherwise it is prefilled from the stored CPF, but only
                // while the order has no CPF. Column set to the length puts the cursor after the
                // prefilled digits.
                if (FidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
                {
                    if (terminal.MicroterminalStorage.Alterando && !string.IsNullOrWhiteSpace(terminal.LjvPedido.CpfCnpj)) {
                        terminal.MicroterminalStorage.Input = terminal.LjvPedido.CpfCnpj;
                        terminal.MicroterminalStorage.Column = terminal.MicroterminalStorage.Input.Length;
					} else if (!string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Cpf) && string.IsNullOrWhiteSpace(terminal.LjvPedido.CpfCnpj)) {
                        terminal.MicroterminalStorage.Input = terminal.MicroterminalStorage.Cpf;
                        terminal.MicroterminalStorage.Column = terminal.MicroterminalStorage.Input.Length;
                    }
                }

                // The input, when present, is drawn on the second line under the label.
                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : "\n" + terminal.MicroterminalStorage.Input));

                // ENTER is the only key that ends input. DELEC, DECIMAL and SEPARATOR are marked
                // special, so GetInput handles them without ending input.
                terminal.Keys = new System.Collections.Generic.List<Terminal.ProcessKey>();
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.ENTER, SpecialKey = true, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false});
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.DELEC, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false});
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.DECIMAL, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false});
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.SEPARATOR, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false});

                terminal.MicroterminalStorage.InputMask = "99999999999";
                terminal.MicroterminalStorage.Line = 1;
                terminal.CursorAlreadySet = false;
                terminal.MicroterminalStorage.DisplayWithCursor = true;
                terminal.SaveMicroterminalStorage();

                #endregion
            }

            // Turns the cursor back on if a message turned it off, for example after a valid CPF
            // started a search.
            if (!terminal.MicroterminalStorage.DisplayWithCursor)
            {
                terminal.MicroterminalStorage.DisplayWithCursor = true;
                terminal.SaveMicroterminalStorage();
            }

            // GetInput reads keys against the mask; its result is stored as WaitKey, and false
            // means input has finished with an exit key.
            terminal.WaitKey = TerminalDevice.GetInput(terminal, terminal.MicroterminalStorage.InputMask);

            // A key that is not in the special-key table (a typed digit) saves the partial input
            // as the stored CPF, so the prompt can be prefilled with it later.
            if (terminal.MicroterminalStorage.KeyPressed != 0 &&
                terminal.Keys.Where(it => (it.Key == terminal.KeyPressed)).Count() == 0
               )
            {
                terminal.MicroterminalStorage.Cpf = terminal.MicroterminalStorage.Input;
                terminal.SaveMicroterminalStorage();
            }

            // Input finished: LastProcess and LastSubProcess are recorded before ENTER may change
            // the process.
            if (!terminal.WaitKey)
            {
                terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;

                string Mensagem = "";
              
                // Only ENTER is handled; any other key that finishes input makes no change here.
                switch (terminal.MicroterminalStorage.KeyPressed)
                {
                    case (byte) VirtualKeyCodes.ENTER:
                    {
                        // An empty ENTER skips the loyalty CPF.
                        if (String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
                        {
                            terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                            terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                            // Pesquisa mode returns to the price-query screen of Init; Sale mode
                            // goes on to the payment user interface.
                            terminal.MicroterminalStorage.Process = FidelidadeQueryType == FidelidadeQueryTypeEnum.Pesquisa ? (int) ProcessingType.Init : (int) ProcessingType.Payment;
                            terminal.MicroterminalStorage.SubProcess = FidelidadeQueryType == FidelidadeQueryTypeEnum.Pesquisa ? (int) InitSubProcessing.ConsultaPreco : (int) PaymentSubProcessing.PrintUserInterface;
                            // ReSharper disable once ConstantNullCoalescingCondition
                            if (FidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
                            {
                                #region Informa Cliente Varejo
                                // The order is cleared of any customer and the stored CPF is
                                // dropped, so an earlier customer is not carried into the sale.
                                if (terminal.LjvPedido != null)
                                {
                                    terminal.LjvPedido.CurrentCustomer = null;
                                    terminal.LjvPedido.IdCrmPfj = null;
                                    terminal.LjvPedido.CpfCnpj = null;
                                    terminal.LjvPedido.NomeClienteVarejo = null;
                                }
                                terminal.MicroterminalStorage.Cpf = null;

                                // ReSharper disable once ConstantConditionalAccessQualifier
                                // ReSharper disable once ConstantNullCoalescingCondition
                                if (FidelidadeQueryType == FidelidadeQueryTypeEnum.Sale)
                                {
                                    // An order is created, with its salesman, only when none
                                    // exists and a salesman code is stored; unlike the customer
                                    // path above, no order is created without a code.
                                    if (terminal.LjvPedido == null && !string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.CodVendedor))
                                    {
                                        terminal.LjvPedido = new Request.Business.LjvPedido();

                                        terminal.LjvVendedor = LjvVendedor.GetStoreSalesmen().Where(it => it.CodVendedor == (terminal.MicroterminalStorage.CodVendedor ?? "")).FirstOrDefault();

                                        if (terminal.LjvVendedor != null)
                                        {
                                            terminal.LjvPedido.LjvPedidoVendedorList.Add(
                                                new Request.Business.LjvPedidoVendedor
                                                {
                                                    IdVendedor = terminal.LjvVendedor.IdVendedor,
                                                    CodVendedor = terminal.LjvVendedor.CodVendedor,
                                                });
                                        }
                                    }
                                }
                                #endregion
                            }
                            terminal.SaveMicroterminalStorage();
                            return true;
                        }
                        else
                        {
                            // Input and Column are reset before checking, so a rejected CPF leaves
                            // an empty prompt when input is reopened.
                            string Cpf = terminal.MicroterminalStorage.Input.TrimStart().TrimEnd();

                            terminal.MicroterminalStorage.Input = "";
                            terminal.MicroterminalStorage.Column = 0;

                            // An invalid CPF shows the digits and an error and sets WaitAnswer, so
                            // ENTER, DECIMAL or SEPARATOR in the WaitUserAction branch dismisses
                            // the error.
                            if (!Cpf.IsValidCPF())
                            {
                                Mensagem = String.Format("{0}\nCPF Invalido...", Cpf);
                                terminal.MicroterminalStorage.WaitAnswer = true;
                            }
                            else
                            {
                                // Seeding TextoPesquisaCliente gives the wait animation its first
                                // frame; PesquisaCliente receives whether the result is meant for
                                // a sale.
                                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                                Mensagem = "  Pesquisando\n    Cliente";
                                terminal.TextoPesquisaCliente = Mensagem;
                                terminal.MicroterminalStorage.Cpf = Cpf;
                                // Called after the CPF is stored in MicroterminalStorage.Cpf.
                                terminal.PesquisaCliente(FidelidadeQueryType == FidelidadeQueryTypeEnum.Sale);
                                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                            }

                            // The message (error or "Pesquisando") replaces the display for both
                            // outcomes.
                            terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                            terminal.MicroterminalStorage.TextInDisplay = Mensagem;
                            TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);

                            // TimeoutUserAction 0 means this wait never times out; the cursor is
                            // hidden while the message is shown.
                            terminal.WaitUserAction = true;
                            terminal.TimeoutUserAction = 0;
                            terminal.MicroterminalStorage.DisplayWithCursor = false;
                            terminal.SaveMicroterminalStorage();
                        }
                        break;
                    }
                }
            }

            // Still waiting for keys, or the key was not ENTER; the next call goes on reading
            // input.
            return true;
        }

        /// <summary>
        /// Mode of the query: Pesquisa returns to price lookup and leaves orders alone, while Sale
        /// writes the chosen customer onto the terminal's order.
        /// </summary>
        public enum FidelidadeQueryTypeEnum
        {
            Pesquisa,
            Sale
        }

        /// <summary>
        /// Set on the process instance; it is read on every call, both when the prompt is built and
        /// when ENTER is handled.
        /// </summary>
        public FidelidadeQueryTypeEnum FidelidadeQueryType { get; set; }
    }
}
