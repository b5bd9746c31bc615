namespace Beltaro.OmniPOS.ServiceClient.Itag.ItagRequest
{
    public class itagListaProdutoIprintRequest
    {
    }
}
