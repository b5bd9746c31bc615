namespace Beltaro.OmniPOS.ServiceClient.Kairos
{
    public class KairosAutenticationRequest
    {
    }

    public class KairosAutenticationResponse
    {
    }

    public class EnvioEPCRequest
    {
    }

    public class EnvioEpcResponse
    {
    }
}
