namespace Beltaro.OmniPOS.ServiceClient.ServiceHub.GiftCard
{
    public class GiftCardResponse
    {
        public bool Erro { get; set; }
        public string Mensagem { get; set; }
        public string codigoErro { get; set; }
    }
}
