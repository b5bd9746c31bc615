/*
 * Draws a two-line numbered menu on the microterminal display and turns a press of 1 to 4 into the
 * next Process value in the terminal's MicroterminalStorage. Process is called repeatedly for one
 * terminal. While WaitKey is false it redraws the menu, registers the four allowed keys and saves
 * storage. It then polls GetInputMenu, whose result becomes the new WaitKey. Only when that poll
 * leaves WaitKey false is KeyPressed read and Process switched, after the old Process and
 * SubProcess are copied into LastProcess and LastSubProcess.
 */
#define DEBUG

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
    public class _000_000_MainMenu_ : _ProcessBase
    {
        #region Process methods
        public override bool Process(Terminal terminal)
        {
            // When BeltaroOmniPOSCaixaFechado is set or TerminalInList is false, the call returns
            // true without drawing, polling or changing storage.
            if (terminal.BeltaroOmniPOSCaixaFechado || !terminal.TerminalInList)
                return true;

            if (!terminal.WaitKey)
            {
                // Keeps the screen shown before the menu in LastTextInDisplay before it is
                // overwritten.
                terminal.MicroterminalStorage.LastTextInDisplay = terminal.MicroterminalStorage.TextInDisplay;
                // Each of the two lines is exactly 16 characters, e.g. "1-Consul. 2-Abre" is 9 + 1
                // + 6.
                terminal.MicroterminalStorage.TextInDisplay =
                    string.Format("1-Consul. 2-Abre{0}3-Canc.   4-Fid.", "\n");
                TerminalDevice.WriteText(terminal, terminal.MicroterminalStorage.TextInDisplay);
                // The key list is rebuilt on every redraw, so only the digits 1 to 4 are
                // registered, each flagged IsExitKey.
                terminal.Keys = new List<Terminal.ProcessKey>();
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_1, SpecialKey = false, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_2, SpecialKey = false, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_3, SpecialKey = false, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.Keys.Add(new Terminal.ProcessKey { Key = VirtualKeyCodes.VK_4, SpecialKey = false, IsExitKey = true, ExitJustNotEmpty = false, ExitJustEmpty = false });
                terminal.MicroterminalStorage.InputMask = null;
                terminal.CursorAlreadySet = false;
                terminal.MicroterminalStorage.DisplayWithCursor = false;
                terminal.SaveMicroterminalStorage();
            }

            // check for keys
            terminal.WaitKey = TerminalDevice.GetInputMenu(terminal);

            // analyse keys
            if (!terminal.WaitKey)
            {
                terminal.MicroterminalStorage.LastProcess = terminal.MicroterminalStorage.Process;
                terminal.MicroterminalStorage.LastSubProcess = terminal.MicroterminalStorage.SubProcess;
                // Each accepted digit sets Process to the same number with SubProcess 0. Any other
                // KeyPressed matches no case and leaves Process and SubProcess as they were,
                // although the Last values have already been overwritten.
                switch (terminal.MicroterminalStorage.KeyPressed)
                {
                    case (byte)VirtualKeyCodes.VK_1:
                        terminal.MicroterminalStorage.Process = 1;
                        terminal.MicroterminalStorage.SubProcess = 0;
                        break;
                    case (byte)VirtualKeyCodes.VK_2:
                        terminal.MicroterminalStorage.Process = 2;
                        terminal.MicroterminalStorage.SubProcess = 0;
                        break;
                    case (byte)VirtualKeyCodes.VK_3:
                        terminal.MicroterminalStorage.Process = 3;
                        terminal.MicroterminalStorage.SubProcess = 0;
                        break;
                    case (byte)VirtualKeyCodes.VK_4:
                        terminal.MicroterminalStorage.Process = 4;
                        terminal.MicroterminalStorage.SubProcess = 0;
                        break;
                }
            }

            return true;
        }
        #endregion
    }
}
