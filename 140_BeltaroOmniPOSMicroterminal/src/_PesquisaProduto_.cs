/*
 * Reads a product code typed on the microterminal and shows the product's description, optionally
 * with its price or stock, fitted to two 16-character lines. Each call runs one step of a small
 * state machine kept on the terminal. While WaitUserAction is set, the call only waits for Enter
 * (or an elapsed timeout) to dismiss the result. Otherwise it draws the prompt when WaitKey is
 * false, then lets GetInput collect digits under the mask. When GetInput stops waiting on Enter,
 * an empty entry goes to Process 1, SubProcess 0, and any other entry is looked up with
 * Tools.GetProduct and displayed.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using Diagnostic;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Hardware.Data;
using Beltaro.OmniPOS.Hardware.Devices;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal
{
    public class _PesquisaProduto_ : _ProcessBase
    {
        /// <summary>
        /// Product shows only the description; Price and Stock each add a second value after it.
        /// </summary>
        public enum ProductQueryTypeEnum
        {
            Product,
            Price,
            Stock
        }

        #region Properties
        public ProductQueryTypeEnum ProductQueryType { get; set; }
        #endregion

        #region Process methods
        public override bool Process(Terminal terminal)
        {
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList)
                return true;

            // The result screen stays until KeyPressed, the low byte of GetKeyPressed, is Enter.
            // The time-based test only applies when TimeoutUserAction is above 0, and this class
            // sets it to 0 when it shows a result.
            if (terminal.WaitUserAction)
            {
                // check for keys
                terminal.MicroterminalStorage.KeyPressed = (byte)(TerminalDevice.GetKeyPressed(terminal) & 0XFF);

                // analyse keys
                if (terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.VK_RETURN ||
                    (terminal.TimeoutUserAction > 0 &&
                    (DateTime.Now - terminal.TimeoutUserActionDataTime.GetValueOrDefault()).TotalMilliseconds > terminal.TimeoutUserAction))
                {
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    // WaitUserAction is cleared while WaitKey is still false, so the next call
                    // redraws the prompt with the already emptied Input.
                    terminal.SaveMicroterminalStorage();
                }
                return true;
            }

            // Prompt redraw: any Input typed so far is shown on the second line under the prompt
            // text.
            if (!terminal.WaitKey)
            {
                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                terminal.MicroterminalStorage.TextInDisplay =
                    string.Format("Digite o produto");
                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay + (String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input) ? "" : ("\n" + terminal.MicroterminalStorage.Input)));
                terminal.Keys = new List<Terminal.ProcessKey>();
                // Enter is the only exit key; back, period and decimal point are registered as
                // special keys that do not end input.
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_RETURN, SpecialKey = true, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_BACK, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_PERIOD, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_DECIMALPOINT, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.MicroterminalStorage.InputMask = "9999999999999999";//Números do teclado (48-57)
                terminal.MicroterminalStorage.Line = 1; // line number
                terminal.CursorAlreadySet = false;
                terminal.MicroterminalStorage.DisplayWithCursor = true;
                terminal.SaveMicroterminalStorage();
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
                // Only Enter is handled; any other key that ends the wait falls through to return
                // true with no change beyond the Last values.
                switch (terminal.MicroterminalStorage.KeyPressed)
                {
                    case (byte)VirtualKeyCodes.VK_RETURN:
                        // Enter on an empty or blank entry leaves the search for Process 1,
                        // SubProcess 0 without any lookup.
                        if (String.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
                        {
                            terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                            terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                            terminal.MicroterminalStorage.Process = 1;
                            terminal.MicroterminalStorage.SubProcess = 0;
                            break;
                        }

                        // Looks up the typed code against the price table held in
                        // TerminalDevice.IdTabPreco.
                        var product = Tools.GetProduct(terminal.MicroterminalStorage.Input, TerminalDevice.IdTabPreco.Value);
                        // The entry is moved to LastInput and cleared, with Column reset to 0, so
                        // the next prompt starts empty.
                        terminal.MicroterminalStorage.LastInput = terminal.MicroterminalStorage.Input;
                        terminal.MicroterminalStorage.Input = "";
                        terminal.MicroterminalStorage.Column = 0;
                        string answer = "";
                        if (product == null)
                        {
                            answer = string.Format("    Produto\n nao encontrado");
                        }
                        else
                        {
                            string second = "";
                            if (ProductQueryType == ProductQueryTypeEnum.Price)
                            {
                                // A zero or missing price shows "Produto sem preco". Otherwise
                                // 12.5 becomes R$12.50, or R$12,50 under a culture with comma
                                // decimals, because separators follow the current culture.
                                second = string.Format("{0}", product.Preco.HasValue && product.Preco != 0 ? string.Format("R${0:#,##0.00}", product.Preco) : "Produto sem preco");
                            }
                            if (ProductQueryType == ProductQueryTypeEnum.Stock)
                            {
                                // Stock is formatted with group separators and no decimals; a zero
                                // or missing quantity shows "Produto sem estoque".
                                second = string.Format("{0}", product.StkSaldoQtde.HasValue && product.StkSaldoQtde != 0 ? string.Format("{0:#,##0}", product.StkSaldoQtde) : "Produto sem estoque");
                            }
                            answer = product.DescSku.TrimStart().TrimEnd().RemoveSpecialChars();
                            // With no second value (Product mode), up to 32 description characters
                            // are split over two lines: Left(16), then the trimmed rest cut by
                            // Left(16).
                            if (String.IsNullOrWhiteSpace(second))
                            {
                                if (answer.Length > 16)
                                    answer = answer.Left(16) + "\n" +
                                    answer.Substring(16, answer.Length - 16).TrimStart().TrimEnd().Left(16);
                            }
                            else
                            {
                                if (answer.Length <= 16)
                                    answer = answer + "\n" + second;
                                else
                                {
                                    var first = answer.Left(16);
                                    var normal = answer.Substring(16, answer.Length - 16).TrimEnd().TrimStart();
                                    // Right-aligns the value on a 16-character line using 15 -
                                    // (normal + second) spaces plus one more. For example, normal
                                    // "AZUL" (4) with a 7-character value gets 4 + 1 spaces, 16 in
                                    // all. If the rest is too long, normal.Left keeps just enough
                                    // to leave room for a space and the value. A value of 16 or
                                    // more characters, such as the 17-character "Produto sem
                                    // preco", replaces the rest entirely.
                                    if (normal.Length < (16 - second.Length))
                                        normal = normal + new string(' ', 15 - (normal.Length + second.Length)) + " " + second;
                                    else
                                        if (second.Length < 16)
                                            normal = normal.Left(16 - (second.Length + 1)) + " " + second;
                                        else
                                            normal = second;
                                    answer = first + "\n" + normal;
                                }
                            }
                        }
                        terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                        terminal.MicroterminalStorage.TextInDisplay = answer;
                        TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                        // The result now waits; with TimeoutUserAction 0, only Enter clears it in
                        // the WaitUserAction branch.
                        terminal.WaitUserAction = true;
                        terminal.TimeoutUserActionDataTime = DateTime.Now;
                        terminal.TimeoutUserAction = 0;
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
