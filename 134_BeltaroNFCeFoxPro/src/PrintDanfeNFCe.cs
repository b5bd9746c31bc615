/*
 * Turns a Base64 payload into a file on disk and opens it with the program Windows associates with
 * its extension. The decoded bytes are kept in _Danfe, and the written path is exposed through
 * PathFileNFCe so callers can find the file afterwards.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using Telerik.ReportViewer;
using Telerik.Reporting.Charts;
using Telerik.Reporting.ReportViewer;
using Telerik.Reporting.TaskBased;
using System.Xml.Serialization;
using System.Windows.Forms;
using Beltaro.NFCe.FoxPro;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Beltaro.NFCe.FoxPro
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class PrintDanfeNFCe : BindableBase
    {
        private string _PathFileNFCe;
        private byte[] _Danfe;

        [IgnoreDataMember]
        public string PathFileNFCe
        {
            get => _PathFileNFCe;
            set => SetProperty(ref _PathFileNFCe, value);
        }

        /// <summary>
        /// Overwrites fileName with the decoded bytes before opening it. Invalid Base64 throws
        /// FormatException, and file or process errors also propagate; the method itself only ever
        /// returns true.
        /// </summary>
        public bool PrintDanfe(string fileName, string baseString, bool save, string basePrint)
        {
            _Danfe = Convert.FromBase64String(baseString);
            PathFileNFCe = fileName;
            File.WriteAllBytes(fileName, _Danfe);

            Process filePathProcess = new Process();

            PrinterSettings printerSettings = new PrinterSettings();

            if (basePrint != null && basePrint != "")
            {
                printerSettings.PrinterName = basePrint;
            }

            ProcessStartInfo info = new ProcessStartInfo(fileName);
            info.Arguments = Path.GetFileName(fileName);
            info.WorkingDirectory = Path.GetDirectoryName(fileName);
            info.Verb = "OPEN";

            // The "OPEN" verb hands the file to its associated application through the shell, and
            // the call returns without waiting for that application.
            Process.Start(info);

            return true;
        }
    }
}
