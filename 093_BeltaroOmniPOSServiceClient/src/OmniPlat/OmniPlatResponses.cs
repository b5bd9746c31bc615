namespace Beltaro.OmniPOS.ServiceClient.Model.OmniPlat
{
    public class ResponseChannel
    {
    }

    public class ResponseCarrier
    {
    }

    public class ResponseWAITING
    {
    }
}
