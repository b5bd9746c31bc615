namespace Beltaro.OmniPOS.ServiceClient.CrossServices.Entities
{
    public class SkuPrice
    {
    }
}
