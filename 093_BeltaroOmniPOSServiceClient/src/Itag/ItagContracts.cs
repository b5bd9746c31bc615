namespace Beltaro.OmniPOS.ServiceClient.Itag
{
    public class itagListaProdutoIprintRequest
    {
    }

    public class itagListaProdutoIprintResponse
    {
    }
}
