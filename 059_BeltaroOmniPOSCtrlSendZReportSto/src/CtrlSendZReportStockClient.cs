using System;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    /// <summary>
    /// Stands in for the client of the tax authority's file service (BLOCO X: send, cancel,
    /// reprocess, verify a file), which is outside this build (its SOAP contract's messages are
    /// missing). Every call answers as a call that failed, so the workers log the error and keep
    /// the file's status for the next round.
    /// </summary>
    public class CtrlSendZReportStockClient : IDisposable
    {
        private const string NotAvailable = "O serviço de recepção de arquivos da SEFAZ não está disponível.";

        public EnviarResult SendFile(FileClass file, ZReportStockTypeEnum type)
        {
            return new EnviarResult { Result = false, ErrorMessage = NotAvailable };
        }

        public EnviarResult CancelFile(string fileName, string receiptNumber, ZReportStockTypeEnum type, string reason)
        {
            return new EnviarResult { Result = false, ErrorMessage = NotAvailable };
        }

        public EnviarResult ReprocessFile(string fileName, string receiptNumber, ZReportStockTypeEnum type, string reason)
        {
            return new EnviarResult { Result = false, ErrorMessage = NotAvailable };
        }

        public VerifyResult Verify(string fileName, string receiptNumber, ZReportStockTypeEnum type)
        {
            return new VerifyResult { Result = false, ErrorMessage = NotAvailable };
        }

        public void Dispose()
        {
        }
    }
}
