namespace Beltaro.OmniPOS.ServiceClient.Itag.ItagResponse
{
    public class itagListaProdutoIprintResponse
    {
        public bool success { get; set; }
        public int status { get; set; }
        public string message { get; set; }
    }
}
