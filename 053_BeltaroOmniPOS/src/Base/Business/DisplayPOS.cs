using System;
using System.IO.Ports;
using System.Threading;

namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// The customer display (two lines of 20 characters) on the serial port DISPLAY_POS_PORTA. With
    /// no port set nothing is shown; a display that fails is logged and never stops the sale.
    /// </summary>
    public static class DisplayPOS
    {
        private const int Columns = 20;
        private static readonly object _Lock = new object();
        private static SerialPort _Port;

        /// <summary>
        /// Shows the two lines and keeps them for waitMilliseconds before the caller goes on.
        /// </summary>
        public static void ShowMessage(string line1, string line2, int waitMilliseconds = 0)
        {
            lock (_Lock)
            {
                try
                {
                    if (!Open())
                        return;
                    _Port.Write("\f" + Fit(line1) + Fit(line2));
                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Error, ex);
                    Close();
                    return;
                }
            }
            if (waitMilliseconds > 0)
                Thread.Sleep(waitMilliseconds);
        }

        /// <summary>
        /// Blanks the display and releases the port, so the next message opens it with the port
        /// and model parameters in force then.
        /// </summary>
        public static void Clear()
        {
            lock (_Lock)
            {
                try
                {
                    if (_Port != null && _Port.IsOpen)
                        _Port.Write("\f");
                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Error, ex);
                }
                Close();
            }
        }

        private static bool Open()
        {
            if (_Port != null && _Port.IsOpen)
                return true;
            string portName = Parameter.GetParameter<string>("DISPLAY_POS_PORTA", "", false);
            if (string.IsNullOrWhiteSpace(portName))
                return false;
            _Port = new SerialPort(portName.Trim(), 9600, Parity.None, 8, StopBits.One) { WriteTimeout = 1000 };
            _Port.Open();
            return true;
        }

        private static void Close()
        {
            try { _Port?.Close(); }
            catch { }
            _Port = null;
        }

        private static string Fit(string text)
        {
            text = (text ?? "").Replace("\r", " ").Replace("\n", " ");
            return text.Length > Columns ? text.Substring(0, Columns) : text.PadRight(Columns);
        }
    }
}
