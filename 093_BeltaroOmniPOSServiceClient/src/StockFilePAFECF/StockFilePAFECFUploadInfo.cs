namespace Beltaro.OmniPOS.ServiceClient.StockFilePAFECF
{
    /// <summary>The body of a stock file upload: the file's text.</summary>
    public class StockFilePAFECFUploadInfo
    {
        public string StockFilePAFECF { get; set; }
    }
}
