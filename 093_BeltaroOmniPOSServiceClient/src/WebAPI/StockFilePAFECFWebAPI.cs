using System;
using System.Globalization;
using Beltaro.OmniPOS.ServiceClient.StockFilePAFECF;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    /// <summary>
    /// The day's PAF-ECF stock file on the master terminal: read (or only verified) by GET, or,
    /// when the SKU list is given, sent as the file's content by POST. A Z report serial number
    /// claims the file for that reduction.
    /// </summary>
    public class StockFilePAFECFWebAPI : ClientApiController
    {
        public StockFilePAFECFWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, string skuListJson, bool? justVerify, string zReportSerialNumber, DateTime? zReportDateTime, int? idTerminal)
        {
            string query = "?dateTime=" + dateTime.ToString("yyyy-MM-ddTHH:mm:ss") +
                (justVerify.HasValue ? "&justVerify=" + justVerify.Value.ToString() : "") +
                (zReportSerialNumber != null ? "&zReportSerialNumber=" + Uri.EscapeDataString(zReportSerialNumber) : "") +
                (zReportDateTime.HasValue ? "&zReportDateTime=" + zReportDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss") : "") +
                (idTerminal.HasValue ? "&idTerminal=" + idTerminal.Value.ToString(CultureInfo.InvariantCulture) : "");

            if (skuListJson == null)
                return GetAsync<StockFilePAFECFResult>("api/StockFilePAFECFWebAPI/StockFilePAFECF" + query);
            return PostAsync<StockFilePAFECFResult>("api/StockFilePAFECFWebAPI/StockFilePAFECFUpload" + query, new { StockFilePAFECF = skuListJson });
        }
    }
}
