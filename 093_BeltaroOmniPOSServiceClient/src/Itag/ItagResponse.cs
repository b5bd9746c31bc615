namespace Beltaro.OmniPOS.ServiceClient.Itag.ItagResponse
{
    public class itagListaProdutoIprintResponse
    {
    }
}
