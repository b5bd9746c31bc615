/*
 * Gives receipt printers shared settings (serial port name, Windows printer name, timeout in
 * seconds) and three checks: a serial port probe, an installed-printer lookup and a WMI
 * print-queue check. ComTest builds a fresh Container and SerialPort into the Components and
 * SerialPort properties, and the explicit Dispose releases that container afterwards. ComTest
 * reports failure through sError and a false result, using RetornaMsgExcessao to get the innermost
 * exception message. PrinterJobStatusSucess is static and uses only its arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Management;
using System.Globalization;
using System.ServiceProcess;
using Beltaro.NFCe.FoxPro; 
using System.Net.Http;
using System.Runtime.Serialization;
using System.Net.NetworkInformation;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using Telerik.ReportViewer;
using Telerik.Reporting.Charts;
using Telerik.Reporting.ReportViewer;
using Telerik.Reporting.TaskBased;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace Beltaro.NFCe.FoxPro
{
    public abstract class PrinterBase : BindableBase, IDisposable
    {
        /// <summary>
        /// One row read from Win32_PrintJob, with TimeSubmitted already parsed from the WMI date
        /// string.
        /// </summary>
        public class PrinterDTO : BindableBase
        {
            private string _Document;
            private string _Status;
            private DateTime _TimeSubmitted;
            private string _Description;
            private string _Owner;
            private string _HostPrintQueue;

            public string Document
            {
                get => _Document;
                set => SetProperty(ref _Document, value);
            }

            public string Status
            {
                get => _Status;
                set => SetProperty(ref _Status, value);
            }

            public DateTime TimeSubmitted
            {
                get => _TimeSubmitted;
                set => SetProperty(ref _TimeSubmitted, value);
            }

            public string Description
            {
                get => _Description;
                set => SetProperty(ref _Description, value);
            }

            public string Owner
            {
                get => _Owner;
                set => SetProperty(ref _Owner, value);
            }

            public string HostPrintQueue
            {
                get => _HostPrintQueue;
                set => SetProperty(ref _HostPrintQueue, value);
            }
        }

        private SerialPort _SerialPort;
        public SerialPort SerialPort { get => _SerialPort; set => _SerialPort = value; }

        private IContainer _Components;
        public IContainer Components { get => _Components; set => _Components = value; }

        private string portName;
        public string PortName { get => portName; set => portName = value; }

        private string basePrinter;
        public string BasePrinter { get => basePrinter; set => basePrinter = value; }

        private int printTimeOut;
        public int PrintTimeOut { get => printTimeOut; set => printTimeOut = value; }

        private string _sError;
        [IgnoreDataMember]
        public string sError
        {
            get => _sError;
            set => SetProperty(ref _sError, value);
        }

        /// <summary>
        /// PortName must be set before calling. Every call replaces Components and SerialPort with
        /// new instances, so an earlier port object is no longer referenced here.
        /// </summary>
        public bool ComTest()
        {
            DateTime inicio = DateTime.Now;

            Components = new Container();
            SerialPort = new SerialPort(Components);
            SerialPort.PortName = PortName;

            // Makes at most three attempts, sleeping 1 second after each failed one. The 60-second
            // check only stops the loop if the attempts themselves run that long.
            for (int i = 1; i <= 3; i++)
            {
                if (DateTime.Now.Subtract(inicio).TotalSeconds >= 60)
                    return false;

                try
                {
                    // Timeouts are set and both buffers are discarded after Open succeeds, so the
                    // probe starts from empty buffers. An exception from any of these steps counts
                    // as a failed attempt.
                    SerialPort.Open();
                    SerialPort.ReadTimeout = 500;
                    SerialPort.WriteTimeout = 500;
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();
                }
                catch (Exception ex)
                {
                    if (i < 3)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }

                    // Reached only when the third attempt throws, so sError holds the last
                    // exception's innermost message.
                    this.sError = "Testando comunicação com a impressora não fiscal! " + "\n" + RetornaMsgExcessao(ex);
                    return false;
                }

                // A port that opens is closed again at once; the probe only shows the port can be
                // opened, not that a printer answers.
                if (SerialPort.IsOpen)
                {
                    SerialPort.Close();
                    return true;
                }
                else
                {
                    if (i < 3)
                        Thread.Sleep(1000);
                    else
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks BasePrinter against the installed Windows printer names with an exact,
        /// case-sensitive match. A null or unlisted name returns false.
        /// </summary>
        public bool CheckPrinterExists()
        {
            List<string> PrintList = new List<string>();
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                PrintList.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);
            }

            if(PrintList.Where(it => it == basePrinter).Count() == 0)
                return false;
            
            return true;
        }

        /// <summary>
        /// Follows InnerException recursively and returns the innermost message. For example, an
        /// outer "A" wrapping an inner "B" returns "B".
        /// </summary>
        public static string RetornaMsgExcessao(Exception ex)
        {
            string sError = "";
            try
            {
                if (ex.InnerException != null)
                    sError = RetornaMsgExcessao(ex.InnerException);
                else
                    sError = ex.Message;
            }
            catch { sError = ex.Message; }
            return sError;
        }

        /// <summary>
        /// An explicit interface implementation, so it runs only through an IDisposable reference
        /// or a using block. Disposing the container also disposes the SerialPort that ComTest
        /// created inside it.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_Components != null)
                _Components.Dispose();
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslash added before each
        /// quote is not doubled again. For example, O'K\P becomes O\'K\\P. Null becomes an empty
        /// string.
        /// </summary>
        private static string EscapeWql(string value)
        {
            if (value == null)
                return "";

            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Returns false only when the most recently submitted job for this printer has status
        /// Error, Unknown, No Contact or Pred Fail. With no matching jobs it returns true. WMI
        /// errors propagate to the caller.
        /// </summary>
        public static bool PrinterJobStatusSucess(string printerName, string documentName = null, string userPrinterName = null)
        {
            ManagementObject pjStatus = null;

            var list = new List<PrinterDTO>();

            // LIKE 'name%' is a prefix match, so it can also return jobs of printers whose names
            // start with printerName. The exact comparison below filters those out.
            var query = "SELECT * FROM Win32_PrintJob " +
                            $"WHERE Name like '{EscapeWql(printerName)}%'" +
                            (documentName != null ? $" and Document = '{EscapeWql(documentName)}'" : "") +
                            (userPrinterName != null ? $" and Owner = '{EscapeWql(userPrinterName)}'" : "");

            PrinterToolsNFCe printerTools = new PrinterToolsNFCe();

            var win32_Printer = new ManagementObjectSearcher(query);

            foreach (ManagementObject printJob in win32_Printer.Get())
            {
                pjStatus = printJob;
                // A Win32_PrintJob Name has the form "printer, jobId", so the text before the
                // first comma is the printer name.
                var name = printJob.Properties["Name"].Value.ToString().Split(Convert.ToChar(","))[0];
                var description = printJob.Properties["Description"].Value.ToString();
                var document = printJob.Properties["Document"].Value.ToString();
                var status = printJob.Properties["Status"].Value.ToString();
                var timeSubmitted = printJob.Properties["TimeSubmitted"].Value;
                var owner = printJob.Properties["Owner"].Value.ToString();
                var hostPrintQueue = printJob.Properties["HostPrintQueue"].Value.ToString();

                if (string.Compare(name, printerName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // WMI returns TimeSubmitted as a CIM date string, and only its first 14
                    // characters, yyyyMMddHHmmss, are parsed. The offset part is ignored.
                    var date = DateTime.ParseExact(timeSubmitted.ToString().Substring(0, 14), "yyyyMMddHHmmss",
                        CultureInfo.InvariantCulture);

                    var printer = new PrinterDTO()
                    {
                        Document = document,
                        Status = status,
                        TimeSubmitted = date,
                        Description = description,
                        Owner = owner,
                        HostPrintQueue = hostPrintQueue
                    };
                    list.Add(printer);

                    // Jobs in a failed state are removed from the queue, but they stay in the
                    // list, so a deleted job can still decide the result below.
                    if (
                        printer.Status.ToUpper().Equals("ERROR")
                        || printer.Status.ToUpper().Equals("UNKNOWN")
                        || printer.Status.ToUpper().Equals("NO CONTACT")
                        || printer.Status.ToUpper().Equals("PRED FAIL")
                    )
                    {
                        pjStatus.Delete();
                    }
                }
            }

            if (!list.Any())
            {
                return true;
            }

            var status2 = "";
            // Example: jobs submitted at 10:00 with "Printing" and 10:05 with "Error". The 10:05
            // job is deleted above, and because it is the latest job, the method returns false.
            status2 = list
                .OrderByDescending(x => x.TimeSubmitted).ToList() //Last print!!
                .FirstOrDefault().Status
                .ToUpper();

            if (status2.ToUpper().Equals("ERROR")
                || status2.ToUpper().Equals("UNKNOWN")
                || status2.ToUpper().Equals("NO CONTACT")
                || status2.ToUpper().Equals("PRED FAIL"))
                return false;

            return true;
        }

    }
}
