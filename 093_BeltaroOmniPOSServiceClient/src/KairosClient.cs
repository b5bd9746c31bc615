using Beltaro.OmniPOS.ServiceClient.Kairos.KairosRequest;
using Beltaro.OmniPOS.ServiceClient.Kairos.KairosResponse;
using Beltaro.OmniPOS.ServiceClient.WebAPI;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>Client of the Kairos EPC service: the checkout's read EPCs.</summary>
    public class KairosClient : ClientBase
    {
        public KairosClient() : base() { }

        /// <summary>Sends the checkout's EPCs; failures of KaiorsWebApi reach the caller.</summary>
        public EnvioEpcResponse EnvioKairos(EnvioEPCRequest request)
        {
            return new KaiorsWebApi().EnvioItensCheckOut(request);
        }
    }
}
