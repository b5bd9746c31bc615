/*
 * Reads a salesman code on the microterminal and looks up the terminal's store's salesman in the
 * LjvVendedor table. Once the salesman is confirmed, it stores the code and name in
 * MicroterminalStorage and moves to SubProcess 1 of Process 2 or 3. State lives on the terminal
 * between calls. With WaitKey false the "Vendedor:" prompt is drawn and GetInput collects digits.
 * Enter then shows the salesman's name, a not-found message or, for an empty entry, an exit
 * question. That screen sets WaitUserAction, and later calls read single keys to accept, reject,
 * exit or time out. In Sale mode a new LjvPedido is also created with the salesman attached.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using Diagnostic;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Hardware.Data;
using Beltaro.OmniPOS.Hardware.Devices;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal
{
    public class _PesquisaVendedor_ : _ProcessBase
    {
        /// <summary>
        /// Only Sale is tested by name: Sale leads to Process 2 and builds an LjvPedido, while
        /// JustQuery and Cancel both lead to Process 3.
        /// </summary>
        public enum SalesmanQueryTypeEnum
        {
            JustQuery,
            Sale,
            Cancel
        }

        #region Properties
        public SalesmanQueryTypeEnum SalesmanQueryType { get; set; }
        #endregion

        #region Process methods
        public override bool Process(Terminal terminal)
        {
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList)
                return true;

            // Result-screen handling has three states. WaitDataConfirmation means a salesman was
            // found (3000 ms timeout). WaitAnswer means the exit question is shown (no timeout).
            // Neither flag means the code was not found (3000 ms timeout).
            if (terminal.WaitUserAction)
            {
                // check for keys
                terminal.MicroterminalStorage.KeyPressed = (byte)(TerminalDevice.GetKeyPressed(terminal) & 0XFF);

                // analyse keys
                if ((terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_DECIMALPOINT)
                    ||
                    terminal.MicroterminalStorage.WaitAnswer && (terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_PERIOD ||
                                          terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_DECIMALPOINT))
                {
                    // Reached on decimal point after a found salesman, or on period or decimal
                    // point at the exit question. Only period at the exit question leaves for
                    // Process 0, SubProcess 0. The other cases reject and, with WaitKey false, the
                    // prompt is redrawn on the next call.
                    if (terminal.MicroterminalStorage.WaitAnswer &&
                        terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_PERIOD)
                    {
                        terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                        terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                        terminal.MicroterminalStorage.Process = 0;
                        terminal.MicroterminalStorage.SubProcess = 0;
                    }

                    // Clears every wait flag as well as the salesman and LjvPedido, so nothing
                    // from the rejected lookup carries over.
                    terminal.WaitKey = false;
                    terminal.MicroterminalStorage.WaitDataConfirmation = false;
                    terminal.MicroterminalStorage.WaitAnswer = false;
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.LjvPedido = null;
                    terminal.LjvVendedor = null;
                    terminal.MicroterminalStorage.CodVendedor = null;
                    terminal.MicroterminalStorage.NomeVendedor = null;
                    terminal.SaveMicroterminalStorage();

                    return true;
                }

                // Any key other than Enter or period keeps waiting until the timeout elapses. If
                // TimeoutUserActionDataTime were null, GetValueOrDefault would give
                // DateTime.MinValue, so any positive timeout would count as elapsed.
                if ((terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_RETURN ||
                     terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_PERIOD ||
                     (terminal.TimeoutUserAction > 0 &&
                      (DateTime.Now - terminal.TimeoutUserActionDataTime.GetValueOrDefault()).TotalMilliseconds > terminal.TimeoutUserAction)) == false)
                    return true;

                // Enter, period or the 3-second timeout accepts a found salesman. On the not-found
                // and exit-question screens these keys just fall through to the reset below, and
                // the prompt returns.
                if (terminal.MicroterminalStorage.WaitDataConfirmation)
                {
                    terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                    terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                    // Any SalesmanQueryType other than Sale goes to Process 3.
                    terminal.MicroterminalStorage.Process = SalesmanQueryType == SalesmanQueryTypeEnum.Sale ? 2 : 3;
                    terminal.MicroterminalStorage.SubProcess = 1;
                    // WaitDataConfirmation is set only when the lookup returned a row, and this
                    // branch returns before the prompt redraw that nulls LjvVendedor.
                    terminal.MicroterminalStorage.CodVendedor = terminal.LjvVendedor.CodVendedor;
                    terminal.MicroterminalStorage.NomeVendedor = terminal.LjvVendedor.NomeVendedor;
                    if (SalesmanQueryType == SalesmanQueryTypeEnum.Sale)
                    {
                        // Starts a new LjvPedido that carries the salesman as CurrentSalesman and
                        // as its first LjvPedidoVendedor entry; LjvPedidoVendedorList is used
                        // right after construction.
                        terminal.LjvPedido = new Beltaro.OmniPOS.Request.Business.LjvPedido();
                        terminal.LjvPedido.CurrentSalesman = terminal.LjvVendedor;
                        terminal.LjvPedido.LjvPedidoVendedorList.Add(new Beltaro.OmniPOS.Request.Business.LjvPedidoVendedor
                            {
                                IdVendedor = terminal.LjvVendedor.IdVendedor,
                                CodVendedor = terminal.LjvVendedor.CodVendedor
                            });
                        terminal.MicroterminalStorage.CodVendedor = terminal.LjvVendedor.CodVendedor;
                        terminal.MicroterminalStorage.NomeVendedor = terminal.LjvVendedor.NomeVendedor;
                    }
                }
                // This reset runs for every accepted, not-found or declined screen. WaitKey is
                // left false, so the next call in this process redraws the prompt.
                terminal.MicroterminalStorage.WaitDataConfirmation = false;
                terminal.MicroterminalStorage.WaitAnswer = false;
                terminal.WaitUserAction = false;
                terminal.TimeoutUserActionDataTime = null;
                terminal.TimeoutUserAction = 0;
                terminal.SaveMicroterminalStorage();

                return true;
            }

            if (!terminal.WaitKey)
            {
                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                terminal.MicroterminalStorage.TextInDisplay =
                    string.Format("Vendedor:");
                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : ("\n" + terminal.MicroterminalStorage.Input)));
                terminal.Keys = new List<Terminal.ProcessKey>();
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_RETURN, SpecialKey = true, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_BACK, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_PERIOD, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_DECIMALPOINT, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.MicroterminalStorage.InputMask = "9999999999999999";//Números do teclado (48-57)
                terminal.MicroterminalStorage.Line = 1; // line number
                terminal.CursorAlreadySet = false;
                terminal.MicroterminalStorage.DisplayWithCursor = true;
                terminal.SaveMicroterminalStorage();
                // Dropped on every prompt redraw, after the storage save, so a fresh entry never
                // carries over an earlier lookup.
                terminal.LjvPedido = null;
                terminal.LjvVendedor = null;

            }

            // set cursor position
            if (!terminal.MicroterminalStorage.DisplayWithCursor)
            {
                // Turns the cursor back on whenever input is being collected, even on calls where
                // the redraw above was skipped.
                terminal.MicroterminalStorage.DisplayWithCursor = true;
                terminal.SaveMicroterminalStorage();
            }

            // check for keys
            terminal.WaitKey = TerminalDevice.GetInput(terminal, terminal.MicroterminalStorage.InputMask);

            // analyse keys
            if (!terminal.WaitKey)
            {
                terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                string answer = "";
                switch( terminal.MicroterminalStorage.KeyPressed)
                {
                    // Enter is the only handled key; any other key that ends GetInput's wait just
                    // returns.
                    case (byte)VirtualKeyCodes.VK_RETURN:
                        if (String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
                        {
                            // Empty Enter asks whether to leave. On that screen, period confirms,
                            // while decimal point or Enter returns to the prompt.
                            answer = "Tem certeza que\nDeseja sair? S/N";
                            terminal.MicroterminalStorage.WaitAnswer = true;
                        }
                        else
                        {
                            // The previous salesman object is disposed before its reference is
                            // replaced by the query result.
                            if (terminal.LjvVendedor != null)
                                terminal.LjvVendedor.Dispose();
                            terminal.LjvVendedor = null;
                            terminal.LjvVendedor = new Beltaro.OmniPOS.LjvVendedor();
                            // FirstOrDefault gives the first row that matches both the terminal's
                            // IdLoja and the typed code, or null when none does.
                            terminal.LjvVendedor =
                                Beltaro.OmniPOS.DatabaseModel.Connection.Table<Beltaro.OmniPOS.LjvVendedor>().Where(
                                    it =>
                                    it.IdLoja == terminal.IdLoja &&
                                    it.CodVendedor == terminal.MicroterminalStorage.Input).FirstOrDefault();
                            terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
                            terminal.MicroterminalStorage.Input = "";
                            terminal.MicroterminalStorage.Column = 0;
                            if (terminal.LjvVendedor == null)
                            {
                                answer = "    Vendedor\n nao encontrado";
                            }
                            else
                            {
                                // The name is trimmed and split like the product description:
                                // Left(16), then the trimmed rest cut by Left(16).
                                answer = terminal.LjvVendedor.NomeVendedor.TrimStart().TrimEnd().RemoveSpecialChars();
                                if (answer.Length > 16)
                                    answer = answer.Left(16) +
                                             "\n" +
                                             answer.Substring(16, answer.Length - 16).TrimStart().TrimEnd().Left(16);
                            }
                            // Confirmation is awaited only for a found salesman; a not-found
                            // screen just times out back to the prompt.
                            terminal.MicroterminalStorage.WaitDataConfirmation = terminal.LjvVendedor != null;
                            terminal.MicroterminalStorage.WaitAnswer = false;
                        }
                        terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                        terminal.MicroterminalStorage.TextInDisplay = answer;
                        TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                        terminal.WaitUserAction = true;
                        terminal.TimeoutUserActionDataTime = DateTime.Now;
                        // Found and not-found screens time out after 3000 ms, while the exit
                        // question waits for a key with no timeout.
                        terminal.TimeoutUserAction = terminal.MicroterminalStorage.WaitAnswer ? 0 : 3000;
                        terminal.MicroterminalStorage.DisplayWithCursor = false;
                        terminal.SaveMicroterminalStorage();
                        return true;
                }
            }

            return true;
        }
        #endregion
    }
}
