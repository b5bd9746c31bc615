using System;

namespace Beltaro.OmniPOS.ServiceClient.Kairos.KairosResponse
{
    public class KairosAutenticationResponse
    {
        public string access_token { get; set; }
        public DateTime expires { get; set; }
    }

    public class EnvioEpcResponse
    {
        public int CodigoErro { get; set; }
        public object mensagem { get; set; }
    }
}
