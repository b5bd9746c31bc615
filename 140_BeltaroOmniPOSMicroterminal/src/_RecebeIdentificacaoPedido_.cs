/*
 * Handles one polling step of a screen that reads a pre-service order identification, used either
 * to open or take over a sale or to cancel an order, as RecebeIdType selects. When idle, the step
 * draws the prompt once, registers the keys GetInput treats specially and a ten-character mask,
 * then collects typed input. On Enter it looks the number up in the LjvPedido table and either
 * goes straight on to NavegarVenda for a new sale or shows a message or question and sets
 * WaitUserAction. Later calls read the answering key: F9 dismisses the question, and Delete
 * confirms leaving, cancelling or taking over the order. Every state change is persisted with
 * SaveMicroterminalStorage so the next call resumes at the right step.
 */
#region

using Beltaro.OmniPOS.Microterminal.Resources;
using System;
using System.Linq;

#endregion

namespace Beltaro.OmniPOS.Microterminal
{
    public class _RecebeIdentificacaoPedido_ : _ProcessBase
    {
        public enum RecebeIdTypeEnum
        {
            Sale,
            Cancel,
        }

        /// <summary>
        /// Chooses between the sale path, which opens or takes over an order, and the cancel path,
        /// which marks an Equipado order Canceled. Both the Enter handling and the confirmation
        /// handling branch on it.
        /// </summary>
        public RecebeIdTypeEnum RecebeIdType { get; set; }

        public override bool Process (Terminal terminal)
        {
            // A closed register, or a terminal missing from the list, ends the step at once
            // without touching storage.
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList)
            {
                return true;
            }

            // Set after a message or question is shown. While it is set, each call only reads the
            // key that answers it.
            if (terminal.WaitUserAction)
            {
                // Only the low byte of the key code is kept, matching the byte casts used in the
                // tests below.
                terminal.MicroterminalStorage.KeyPressed = (byte) (terminal.GetKeyPressed() & 0xFF);
                
                // F9 dismisses either kind of question, and Delete answers the exit question. Both
                // lead to the reset below, which clears WaitKey so the next screen is redrawn.
                if (terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.F9 ||
                    (terminal.MicroterminalStorage.WaitAnswer && (terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.Delete || terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.F9)))
                {
                    // Delete on the exit question goes back to the opening screen. A sale also
                    // drops its order and salesperson from the terminal, while a cancel keeps
                    // them.
                    if (terminal.MicroterminalStorage.WaitAnswer && terminal.MicroterminalStorage.KeyPressed == (byte) VirtualKeyCodes.Delete)
                    {
                        terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                        terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                        terminal.MicroterminalStorage.Process = (int) Processes.TelaAbertura;
                        terminal.MicroterminalStorage.SubProcess = (int) Processes.TelaAbertura;
                        if (RecebeIdType == RecebeIdTypeEnum.Sale)
                        {
                            terminal.LjvPedido = null;
                            terminal.LjvVendedor = null;
                        }
                    }

                    terminal.WaitKey = false;
                    terminal.MicroterminalStorage.WaitAnswer = false;
                    terminal.MicroterminalStorage.WaitDataConfirmation = false;
                    terminal.WaitUserAction = false;
                    terminal.TimeoutUserActionDataTime = null;
                    terminal.TimeoutUserAction = 0;
                    terminal.SaveMicroterminalStorage();
                }
                else
                {
                    // Enter or Delete ends any other message. With TimeoutUserAction at 0, as the
                    // message step below leaves it, the timeout test stays false.
                    if (terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.Enter ||
                        terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.Delete ||
                        terminal.TimeoutUserAction > 0 && (DateTime.Now - (terminal.TimeoutUserActionDataTime ?? DateTime.MinValue)).TotalMilliseconds > terminal.TimeoutUserAction)
                    {
                        // Only Delete on a data confirmation acts; Enter just dismisses the
                        // message and leaves the order untouched.
                        if (terminal.MicroterminalStorage.WaitDataConfirmation && terminal.MicroterminalStorage.KeyPressed == (byte)VirtualKeyCodes.Delete)
                        {
                            // Cancelling clears the stored salesperson code and name, then
                            // persists the order with status Canceled.
                            if (RecebeIdType == RecebeIdTypeEnum.Cancel)
                            {
                                terminal.MicroterminalStorage.CodVendedor = null;
                                terminal.MicroterminalStorage.NomeVendedor = null;
                                terminal.LjvPedido.LxStatusPedido = (byte) ModelBase.StatusPedidoEnum.Canceled;
                                terminal.LjvPedido.Save();
                            }
                            else
                            {
                                // This repeats the salesperson test used for new orders. As in
                                // that path, the assignment is skipped when the lookup finds no
                                // salesperson.
                                if (!((terminal.MicroterminalStorage.CodVendedor == null ||
                                       terminal.LjvPedido.LjvPedidoVendedorList != null) &&
                                      terminal.LjvPedido.LjvPedidoVendedorList.Count != 0) ||
                                    terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault().CodVendedor == null)
                                {
                                    // Picks the first store salesman whose code equals the stored
                                    // CodVendedor. With no match, LjvVendedor becomes null and the
                                    // order's salesperson list is left as it is.
                                    terminal.LjvVendedor = Beltaro.OmniPOS.LjvVendedor.GetStoreSalesmen().Where(
                                        it => it.CodVendedor == terminal.MicroterminalStorage.CodVendedor).FirstOrDefault();

                                    if (terminal.LjvVendedor != null)
                                    {
                                        terminal.LjvPedido.CurrentSalesman = terminal.LjvVendedor;
                                        terminal.LjvPedido.LjvPedidoVendedorList.Add(
                                            new Request.Business.LjvPedidoVendedor
                                            {
                                                IdVendedor = terminal.LjvVendedor.IdVendedor,
                                                CodVendedor = terminal.LjvVendedor.CodVendedor
                                            });
                                    }
                                }

                                // Changing is set when an existing Equipado order was found on
                                // Enter. That order is switched to EmAlteracao and its id is kept
                                // in storage.
                                if (terminal.Changing)
                                {
                                    terminal.LjvPedido.LxStatusPedido = (byte)ModelBase.StatusPedidoEnum.EmAlteracao;
                                    terminal.MicroterminalStorage.Alterando = true;
                                    terminal.MicroterminalStorage.IdPedido = terminal.LjvPedido.IdPedido;

                                    // The ObservableCollection constructor enumerates the query
                                    // fully, so all salesperson rows of this order are read before
                                    // the loop deletes any of them.
                                    var _result = new System.Collections.ObjectModel.ObservableCollection<Request.Business.LjvPedidoVendedor> (
                                        DatabaseModel.Connection.Table<Request.Business.LjvPedidoVendedor>()
                                        .Where(it => it.IdPedido == terminal.LjvPedido.IdPedido));

                                    // Each stored salesperson row of the order is deleted and then
                                    // disposed; the order itself is saved after the loop.
                                    foreach (var pedidoVendedor in _result)
                                    {
                                        pedidoVendedor.Delete(false);
                                        pedidoVendedor.Dispose();
                                    }

                                    terminal.LjvPedido.Save();
                                }
                            }

                            // Cancel returns to the opening screen, while a sale continues in
                            // NavegarVenda with this order on the terminal.
                            terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                            terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                            terminal.MicroterminalStorage.Process = RecebeIdType == RecebeIdTypeEnum.Cancel ? (int)Processes.TelaAbertura : (int) Processes.NavegarVenda;
                            terminal.MicroterminalStorage.SubProcess = RecebeIdType == RecebeIdTypeEnum.Cancel ? (int)Processes.TelaAbertura : (int)Processes.NavegarVenda;
                        }

                        // WaitKey is left unchanged here. It was false when the message was shown,
                        // so the next idle call redraws whichever screen the stored process
                        // selects.
                        terminal.MicroterminalStorage.WaitDataConfirmation = false;
                        terminal.WaitUserAction = false;
                        terminal.TimeoutUserActionDataTime = null;
                        terminal.TimeoutUserAction = 0;
                        terminal.SaveMicroterminalStorage();
                    }
                }
            }
            else
            {
                // Runs once per entry into the prompt: it draws the prompt with any partial input,
                // sets the special keys and the mask, and positions the cursor. Later calls skip
                // it while GetInput keeps WaitKey true.
                if (!terminal.WaitKey)
                {
                    terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                    terminal.MicroterminalStorage.TextInDisplay = string.Format("Pre-atendimento:");

                    terminal.WriteText(terminal.MicroterminalStorage.TextInDisplay +
                                       (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input)
                                           ? ""
                                           : "\n" + terminal.MicroterminalStorage.Input));
                
                    // Only Enter is an exit key; Backspace, Delete and F9 are registered as
                    // special keys that do not end input.
                    terminal.Keys = new System.Collections.Generic.List<Terminal.ProcessKey>();
                    terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.Enter, SpecialKey = true, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                    terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.Backspace, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                    terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.Delete, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });
                    terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.F9, SpecialKey = true, IsExitKey = false, ExitJustNotEmpty = false, ExitJustEmpty = false });

                    terminal.MicroterminalStorage.InputMask = "9999999999";
                    terminal.MicroterminalStorage.Line = 1;
                    terminal.CursorAlreadySet = false;
                    terminal.MicroterminalStorage.DisplayWithCursor = true;
                    terminal.SaveMicroterminalStorage();
                }

                // Turns the cursor back on if DisplayWithCursor was cleared after the prompt was
                // drawn, as the message step below does.
                if (!terminal.MicroterminalStorage.DisplayWithCursor)
                {
                    terminal.MicroterminalStorage.DisplayWithCursor = true;
                    terminal.SaveMicroterminalStorage();
                }

                // GetInput returns false once input ends; only then is KeyPressed handled below.
                terminal.WaitKey = terminal.GetInput(terminal.MicroterminalStorage.InputMask);

                if (!terminal.WaitKey)
                {
                    // The current process is recorded as the last one before any branch changes
                    // it.
                    terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                    terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;

                    var strDisplay = "";
                    switch (terminal.MicroterminalStorage.KeyPressed)
                    {
                        case 0x0D: // Enter
                        {
                            // Enter on an empty field asks whether to leave. WaitAnswer routes the
                            // answer to the exit handling at the top.
                            if (string.IsNullOrWhiteSpace(terminal.MicroterminalStorage.Input))
                            {
                                strDisplay = "Tem certeza que\nDeseja sair? S/N";
                                terminal.MicroterminalStorage.WaitAnswer = true;
                                break;
                            }

                            // The typed value is taken and the field is reset, so the next prompt
                            // starts empty at column 0.
                            var IdentificacaoPedido = terminal.MicroterminalStorage.Input;
                            terminal.MicroterminalStorage.Input = "";
                            terminal.MicroterminalStorage.Column = 0;

                            // Captures the first salesperson entry of the order currently on the
                            // terminal before that order is replaced. With no order or list, a new
                            // empty entry is kept; an empty list gives null.
                            var _ljvPedidoVendedor = new Request.Business.LjvPedidoVendedor();
                            if (terminal.LjvPedido != null && terminal.LjvPedido.LjvPedidoVendedorList != null)
                                _ljvPedidoVendedor = terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault();

                            // Looks the identification up among stored orders; a miss leaves
                            // LjvPedido null.
                            terminal.LjvPedido = null;
                            terminal.LjvPedido = Beltaro.OmniPOS.DatabaseModel.Connection.Table<Request.Business.LjvPedido>()
                                .Where(it => it.IdentificacaoPedido == IdentificacaoPedido).FirstOrDefault();

                            if (RecebeIdType == RecebeIdTypeEnum.Sale)
                            {
                                // An unknown identification starts a new sale. SetLjvPedido must
                                // leave an order on terminal.LjvPedido, since the identification
                                // is written to it next.
                                if (terminal.LjvPedido == null)
                                {
                                    SetLjvPedido(terminal);
                                    terminal.LjvPedido.IdentificacaoPedido = IdentificacaoPedido;
                                    terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                                    terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                                    terminal.MicroterminalStorage.Process = (int) Processes.NavegarVenda;
                                    terminal.MicroterminalStorage.SubProcess = (int)Processes.NavegarVenda;

                                    // Passes when the new order has no salesperson entry or its
                                    // first entry has no CodVendedor; only then is the stored
                                    // salesperson looked up and added.
                                    if (!((terminal.MicroterminalStorage.CodVendedor == null ||
                                           terminal.LjvPedido.LjvPedidoVendedorList != null) &&
                                          terminal.LjvPedido.LjvPedidoVendedorList.Count != 0) ||
                                        terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault().CodVendedor == null)
                                    {
                                        terminal.LjvVendedor = Beltaro.OmniPOS.LjvVendedor.GetStoreSalesmen().Where(
                                            it => it.CodVendedor == terminal.MicroterminalStorage.CodVendedor).FirstOrDefault();

                                        if (terminal.LjvVendedor != null)
                                        {
                                            terminal.LjvPedido.CurrentSalesman = terminal.LjvVendedor;
                                            terminal.LjvPedido.LjvPedidoVendedorList.Add(
                                                new Request.Business.LjvPedidoVendedor
                                                {
                                                    IdVendedor = terminal.LjvVendedor.IdVendedor,
                                                    CodVendedor = terminal.LjvVendedor.CodVendedor
                                                });
                                        }
                                        // IdPedido is stored only on this branch. The else branch
                                        // leaves it unchanged and sets the subprocess to
                                        // TelaAbertura.
                                        terminal.MicroterminalStorage.IdPedido = terminal.LjvPedido.IdPedido;
                                    }
                                    else
                                    {
                                        terminal.MicroterminalStorage.Process = (int) Processes.NavegarVenda;
                                        terminal.MicroterminalStorage.SubProcess = (int)Processes.TelaAbertura;
                                    }

                                    terminal.SaveMicroterminalStorage();
                                    // Returning early skips the message step, so WaitUserAction
                                    // stays false and the next call runs the stored process.
                                    return true;
                                }

                                // An Equipado order can be taken over: its first salesperson entry
                                // is replaced by the one captured from the previous order, and
                                // Delete then confirms the change. Any other status shows that the
                                // identification is already used.
                                if (terminal.LjvPedido.LxStatusPedido == (byte) ModelBase.StatusPedidoEnum.Equipado)
                                {
                                    terminal.LjvPedido.LjvPedidoVendedorList.Remove(terminal.LjvPedido.LjvPedidoVendedorList.FirstOrDefault());
                                    if (_ljvPedidoVendedor != null)
                                        terminal.LjvPedido.LjvPedidoVendedorList.Add(_ljvPedidoVendedor);

                                    strDisplay = string.Format("{0}\n Alterar? (S/N)", terminal.LjvPedido.IdentificacaoPedido);
                                    terminal.Changing = true;
                                    terminal.MicroterminalStorage.WaitDataConfirmation = true;
                                }
                                else
                                    strDisplay = " Identificacao\nja utilizada...";
                            }
                            else if (RecebeIdType == RecebeIdTypeEnum.Cancel)
                            {
                                // Only an Equipado order can be cancelled. WaitAnswer is cleared
                                // so that the confirming Delete reaches the data-confirmation
                                // branch instead of the exit one.
                                if (terminal.LjvPedido != null
                                    && terminal.LjvPedido.LxStatusPedido == (byte) ModelBase.StatusPedidoEnum.Equipado)
                                {
                                    strDisplay = string.Format("Canc. pedido n.\n{0}? S/N", terminal.LjvPedido.IdentificacaoPedido);
                                    terminal.MicroterminalStorage.WaitAnswer = false;
                                    terminal.MicroterminalStorage.WaitDataConfirmation = true;
                                }
                                else
                                {
                                    // Otherwise the message says whether the order is missing,
                                    // already Canceled, or in another status, which it shows by
                                    // its numeric value.
                                    strDisplay = terminal.LjvPedido == null
                                        ? "Pre-atendimento\nnao cadastrado."
                                        : (terminal.LjvPedido.LxStatusPedido == (byte) ModelBase.StatusPedidoEnum.Canceled
                                            ? "Pre-atendimento\nja cancelado..."
                                            : string.Format("O status {0} nao\npermite canc.", terminal.LjvPedido.LxStatusPedido));
                                }
                            }

                            break;
                        }
                        // Any other key that ends input leaves without a message. WaitKey is
                        // false, so the next call redraws the prompt.
                        default:
                            return true;
                    }
                    // Shows the message or question and enters the answer wait. The cursor is
                    // turned off while the message is on screen.
                    terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                    terminal.MicroterminalStorage.TextInDisplay = strDisplay;

                    terminal.WriteText(terminal.MicroterminalStorage.TextInDisplay);

                    terminal.WaitUserAction = true;
                    terminal.TimeoutUserActionDataTime = DateTime.Now;
                    terminal.TimeoutUserAction = 0;
                    terminal.MicroterminalStorage.DisplayWithCursor = false;
                    terminal.SaveMicroterminalStorage();
                }
            }

            return true;
        }
    }
}
