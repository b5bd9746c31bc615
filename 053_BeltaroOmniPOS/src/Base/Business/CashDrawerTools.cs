using Beltaro.OmniPOS.FiscalPrinter;

namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// The cash drawer wired to the fiscal printer (ECF) of FiscalFile.Default, on the port and
    /// speed of the ECF_PORTA and ECF_VELOCIDADE parameters.
    /// </summary>
    public static class CashDrawerTools
    {
        /// <summary>
        /// Sends the printer's open-drawer command; false when no printer is configured, its port
        /// does not open or the printer refuses the command.
        /// </summary>
        public static bool OpenCashDrawer()
        {
            var printer = FiscalPrinterBase.GetNewObject(FiscalFile.Default.PrinterName);
            if (printer == null)
                return false;

            // As the start-up sets the printer: no port is COM1, no speed the printer's default.
            string portName = Parameter.GetParameter<string>("ECF_PORTA", "");
            printer.PortName = string.IsNullOrEmpty(portName) ? "COM1" : portName;
            printer.BaudRate = Parameter.GetParameter<int>("ECF_VELOCIDADE", 0);
            if (!printer.OpenPrinter())
                return false;
            try
            {
                return printer.OpenCashDrawer();
            }
            finally
            {
                printer.ClosePrinter();
            }
        }
    }
}
