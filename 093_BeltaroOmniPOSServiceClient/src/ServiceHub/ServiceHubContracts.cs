namespace Beltaro.OmniPOS.ServiceClient.ServiceHub
{
    public class GiftCardResponse
    {
    }

    public class FidResponse
    {
    }
}
