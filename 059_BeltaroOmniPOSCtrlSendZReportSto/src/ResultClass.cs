/*
 * Plain data carriers for operation outcomes: ResultClass holds a success flag, error text and
 * optional numeric codes with descriptions, which EnviarResult and SendFileResult each extend with
 * their own ReceiptNumber.
 */
namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    public class FileClass
    {
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
        public int MyProperty { get; set; }
    }
    public class ResultClass
    {
        public bool Result { get; set; }
        public string Error { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Nullable, so a code that was never set stays null instead of reading as zero.
        /// </summary>
        public int? ReturnCode { get; set; }
        public string ReturnMessage { get; set; }
        public int? SituacaoProcessamentoCodigo { get; set; }
        public string SituacaoProcessamentoDescricao { get; set; }
        public int? SituacaoOperacaoCodigo { get; set; }
        public string SituacaoOperacaoDescricao { get; set; }
    }

    public class EnviarResult : ResultClass
    {
        public string ReceiptNumber { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries exactly the fields of SendFileResult, including
    /// ReceiptNumber.
    /// </summary>
    public class VerifyResult : SendFileResult { }

    public class SendFileResult : ResultClass
    {
        public string ReceiptNumber { get; set; }
    }
}
