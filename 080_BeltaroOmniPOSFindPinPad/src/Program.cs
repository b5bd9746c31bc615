/*
 * Finds a PIN pad by trying each serial port in sorted name order: a worker thread calls the
 * native PP_Open and then PP_Close on the port, while Main waits up to 5 seconds for it. The first
 * port whose open returns 0 ends the search, and the process exits with that port's number.
 * Otherwise it pauses and tries the next port.
 */
using System;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;


namespace Beltaro.OmniPOS.FindPinPad
{
    public class Program
    {
        private static Thread _FindPinPadThread;
        private static string _Port;

        [System.Runtime.InteropServices.DllImport("libseppemv", EntryPoint = "PP_Open")]
        public static extern int PP_Open(string Port);
        [System.Runtime.InteropServices.DllImport("libseppemv", EntryPoint = "PP_Close")]
        public static extern int PP_Close(string Message);

        static bool _WaitFindPinPad = false;
        /// <summary>
        /// Exit code. It stays -1 if there are no ports, holds the last probe result otherwise, and
        /// becomes the port number on success.
        /// </summary>
        static int _ReturnValue = -1;

        /// <summary>
        /// Clears _WaitFindPinPad even when the native calls throw, because the exceptions are
        /// swallowed; Main polls that flag.
        /// </summary>
        static void _FindPinPad()
        {
            try
            {
                _ReturnValue = PP_Open(_Port);
                PP_Close("");
            }
            catch (ThreadInterruptedException ex) { }
            catch
            {

            }
            _WaitFindPinPad = false;
        }

        static void Main()
        {
            try
            {
                foreach (string _PortName in (from it in SerialPort.GetPortNames() orderby it select it).ToList())
                {
                    DateTime _LastTime = DateTime.Now;

                    _Port = _PortName;
                    _WaitFindPinPad = true;
                    _FindPinPadThread = new Thread(_FindPinPad);
                    _FindPinPadThread.Priority = ThreadPriority.Normal;
                    _FindPinPadThread.SetApartmentState(ApartmentState.STA);
                    _FindPinPadThread.Start();
                    // Polls every 10 ms until the worker clears the flag or 5000 ms pass.
                    while ((_WaitFindPinPad) && ((DateTime.Now - _LastTime).TotalMilliseconds <= 5000))
                    {
                        Thread.Sleep(10);
                    }
                    // A flag that is still set means the probe timed out, so the result is forced
                    // to fail instead of keeping a stale value.
                    if (_WaitFindPinPad)
                    {
                        _ReturnValue = -1;
                    }
                    _FindPinPadThread.Abort();
                    if (_ReturnValue == 0)
                    {
                        // For example, "com3" becomes "COM3", then "3", then exit code 3. A name
                        // that does not parse gives 0.
                        int.TryParse(_PortName.ToUpper().Replace("COM", ""), out _ReturnValue);
                        break;
                    }
                    else
                    {
                        Thread.Sleep(10000);
                    }
                }
            }
            catch (Exception _Error)
            {

            }
            Environment.Exit(_ReturnValue);
        }

        /// <summary>
        /// Joins the messages of an exception and its inner exceptions, one per line, with two
        /// stock phrases and any trailing whitespace removed.
        /// </summary>
        public static string GetCompleteExceptionMessage(Exception source)
        {
            string message = string.Empty;
            Action<Exception> concat = null;
            concat = e =>
            {
                if (e != null)
                {
                    message += (message != string.Empty ? "\n" : "") + e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                    concat(e.InnerException);
                }
            };
            concat(source);
            return message;
        }
    }
}
