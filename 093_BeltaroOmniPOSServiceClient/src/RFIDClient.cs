using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient.Itag.ItagRequest;
using Beltaro.OmniPOS.ServiceClient.Itag.ItagResponse;
using Beltaro.OmniPOS.ServiceClient.WebAPI;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>Client of the RFID integrator (Itag): the checkout's tagged items.</summary>
    public class RFIDClient : ClientBase
    {
        public RFIDClient() : base() { }

        /// <summary>Sends the checkout's tagged items; failures of ItagWebApi reach the caller.</summary>
        public itagListaProdutoIprintResponse EnvioItag(List<itagListaProdutoIprintRequest> list)
        {
            return new ItagWebApi().EnvioItagListaProdutoIprint(list);
        }
    }
}
