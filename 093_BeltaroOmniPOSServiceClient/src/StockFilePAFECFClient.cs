/*
 * Requests a StockFilePAFECF result for a date through StockFilePAFECFWebAPI. The public overloads
 * differ only in which optional arguments they supply, and all of them call the private
 * six-argument method with null in the places they leave out. That private method creates the
 * WebAPI object and turns any exception into a failed result carrying the exception messages
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient.StockFilePAFECF;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class StockFilePAFECFClient : ClientBase
    {
        public StockFilePAFECFClient()
        {

        }

        public StockFilePAFECFClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {

        }

        #region StockFilePAFECF

        [ComVisible(false)]
        public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime)
        {
            return StockFilePAFECF(dateTime, null, null, null, null, null);
        }

        /// <summary>
        /// justVerify reaches the WebAPI only through this overload; every other overload passes
        /// null for it.
        /// </summary>
        [ComVisible(false)]
        public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, bool justVerify)
        {
            return StockFilePAFECF(dateTime, null, justVerify, null, null, null);
        }

        /// <summary>
        /// A call such as StockFilePAFECF(date, "ABC") binds to the two-argument skuListJson
        /// overload, because that one omits no optional parameters; the string becomes skuListJson,
        /// not zReportSerialNumber, so pass it by name to reach this overload.
        /// </summary>
        [ComVisible(false)]
        public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, string zReportSerialNumber = null, DateTime? zReportDateTime = null, int? idTerminal = null)
        {
            return StockFilePAFECF(dateTime, null, null, zReportSerialNumber, zReportDateTime, idTerminal);
        }

        [ComVisible(false)]
        public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, string skuListJson)
        {
            return StockFilePAFECF(dateTime, skuListJson, null, null, null, null);
        }

        [ComVisible(false)]
        public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, string skuListJson, string zReportSerialNumber = null, DateTime? zReportDateTime = null, int? idTerminal = null)
        {
            return StockFilePAFECF(dateTime, skuListJson, null, zReportSerialNumber, zReportDateTime, idTerminal);
        }

        /// <summary>
        /// Every public overload lands here; the defaults let each one pass only the arguments it
        /// knows, in this fixed order.
        /// </summary>
        private StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, string skuListJson = null, bool? justVerify = null, string zReportSerialNumber = null, DateTime? zReportDateTime = null, int? idTerminal = null)
        {
            // This preset success object with an empty message list is only kept on the failure
            // path; a successful call replaces it with the WebAPI's own result.
            StockFilePAFECFResult StockFilePAFECFResult = new StockFilePAFECFResult { Resultado = true, MensagemErro = new List<string>() };

            try
            {
                StockFilePAFECFWebAPI stockFilePAFECF = new StockFilePAFECFWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                StockFilePAFECFResult = stockFilePAFECF.StockFilePAFECF(dateTime, skuListJson, justVerify, zReportSerialNumber, zReportDateTime, idTerminal);
            }
            catch (Exception ex)
            {
                StockFilePAFECFResult.Resultado = false;
                // The exception messages replace the empty list, so callers detect failure through
                // Resultado and MensagemErro rather than through an exception.
                StockFilePAFECFResult.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => dateTime));
            }
            return StockFilePAFECFResult;
        }

        #endregion
    }
}
