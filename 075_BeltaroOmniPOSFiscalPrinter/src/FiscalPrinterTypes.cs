using System;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>Kind of fiscal document the terminal issues.</summary>
    public enum FiscalTypeEnum
    {
        Null,
        ECF,
        NFCE,
        /// <summary>The NFC-e printed through the NFC-e monitor, as the main window names it.</summary>
        MonitorNFCE = NFCE,
        /// <summary>The ECF, as the order (DAV) printing names it.</summary>
        ImpressoraFiscal = ECF,
        /// <summary>Non-fiscal printers: the cash register's, a generic one, the register's through its DLL.</summary>
        ImpressoraNaoFiscalCaixa = 3,
        ImpressoraNaoFiscalGenerica = 4,
        ImpressoraNaoFiscalCaixaDLL = 5,
        /// <summary>NF-e, CF-e SAT, MF-e (CE), the ACBr monitor, and Santa Catarina's PAF NFC-e and NF-e, as the sale names them.</summary>
        NFe = 6,
        Sat = 7,
        MFe = 8,
        Acbr = 9,
        NfceSAT = 10,
        NfeSAT = 11,
        /// <summary>The same types under the names the services use; the SAT of the VB client and the AC POS take new values.</summary>
        None = Null, NFCe = NFCE, NFC_E_2 = NFCE, SAT = Sat, CFe = Sat, SATVB = 12, AcPos = 13,
        /// <summary>The ECF's receipt and the NF-e, as the delivery names them.</summary>
        ECFCupom = ECF,
        ECFNFE = NFe,
        /// <summary>No fiscal device (no communication with the ECF), as the fiscal menu's MF file names it.</summary>
        NonFiscal = Null,
        /// <summary>The ECF, as the cash screen's Z reduction names it.</summary>
        FiscalPrinter = ECF,
        /// <summary>The NF-e, as the NFC-e/NF-e monitor names it.</summary>
        NFE = NFe,
        /// <summary>The NFC-e and the NF-e, as the sale screen spells them.</summary>
        NFC_e = NFCE,
        NF_e = NFe,
        /// <summary>The service invoice (NFS-e), which the sale screen closes as a fiscal type of its own: a new value.</summary>
        NFS_e = 14
    }

    /// <summary>Filter type of the ESC/ECF receipt search (command 0x96): 1 is the date, 4 the search key.</summary>
    public enum FiscalPrinterEscEcfSearchKeyType
    {
        Coo = 2,
        Ccf = 3
    }

    /// <summary>The printer's grand total differs from the one kept in the fiscal file.</summary>
    public class InvalidGrandTotalException : Exception
    {
        public InvalidGrandTotalException(string message) : base(message) { }
    }

    /// <summary>A tax (aliquota) of the printer and what it accumulated.</summary>
    public class TaxInfo
    {
        public string Title { get; set; }
        public byte Type { get; set; }
        public decimal Percent { get; set; }
        public decimal BaseValue { get; set; }
        public decimal TaxValue { get; set; }
    }

    /// <summary>Progress of a long printer operation; Cancel stops the wait.</summary>
    public class OperationProgressEventArgs : EventArgs
    {
        public string DisplayMessage { get; set; }
        public double RemainingTime { get; set; }
        public bool Cancel { get; set; }
        public bool Completed { get; set; }
    }

    /// <summary>A document the printer accepted; OperationId is the listener's record of it.</summary>
    public class FiscalOperationEventArgs : EventArgs
    {
        public FiscalDocumentType DocumentType { get; set; }
        public Guid? OperationId { get; set; }
    }

    /// <summary>Log of the bytes sent to and received from the printer (HabilitaLogPrinter).</summary>
    public class PrinterLog
    {
        public void LogPrinterByte(string data, string title)
        {
            Logging.Write(Logging.Event.DebugLog, title + ": " + data);
        }
    }
}
