namespace Beltaro.OmniPOS.ServiceClient.Kairos.KairosRequest
{
    public class KairosAutenticationRequest
    {
    }

    public class EnvioEPCRequest
    {
    }
}
