using System;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    /// <summary>
    /// A file to send to the tax authority as the sending workers handle it: the ZReportStockFile
    /// row (id, name, size, type, last status, receipt), its content and creation as the
    /// ZReportStockFileCreationQuery row holds them, and its last status stamp.
    /// </summary>
    public class ZReportStockQuery
    {
        public uint IdFile { get; set; }
        public string Name { get; set; }
        /// <summary>Key the monitor shows beside the file's receipt; not held in the database.</summary>
        public string Key { get; set; }
        public string Path { get; set; }
        public long Size { get; set; }
        public DateTime Creation { get; set; }
        public ZReportStockTypeEnum Type { get; set; }
        public ZReportStockStatusEnum Status { get; set; }
        public uint IdStatus { get; set; }
        public uint IdStatusStamp { get; set; }
        public string ReceiptNumber { get; set; }
        public byte[] FileData { get; set; }
        /// <summary>Requests to cancel or reprocess the file at the tax authority (set by whoever asks; not held in the database).</summary>
        public bool CancelarArquivo { get; set; }
        public bool ReprocessarArquivo { get; set; }
    }
}
