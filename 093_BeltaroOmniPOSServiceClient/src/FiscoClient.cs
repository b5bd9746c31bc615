/*
 * Sends an XML string to the FiscoSoap service at FiscoAddress and returns its reply. On any
 * exception it logs and returns the complete exception message instead, so callers always receive
 * a string.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.Soap;
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class FiscoClient : ClientBase
    {
        public FiscoClient() : base()
        {
        }

        public string UploadFisco(string xml)
        {
            try
            {
                FiscoSoap facade = new FiscoSoap(FiscoAddress);

                return facade.UploadFisco(xml);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.BusinessException, ex);
                return ex.GetCompleteExceptionMessage();
            }
        }
    }
}
