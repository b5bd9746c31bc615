namespace Beltaro.OmniPOS.ServiceClient.Shop
{
    public class Lojas
    {
    }
}
