/*
 * Event arguments for a print-preview request: the file to print, printer name, message and dialog
 * title, a direct-print flag, and a settable Return value.
 */
using System;

namespace Beltaro.OmniPOS
{
    public class DisplayPrintPreviewEventArgs : EventArgs
    {
        public DisplayPrintPreviewEventArgs()
        { }

        public string FileToPrint { get; set; }
        public string Message { get; set; }
        public string DialogTitle { get; set; }
        public bool Return { get; set; }
        public string PrinterName { get; set; }
        public bool DirectPrint { get; set; }
    }
}
