namespace Beltaro.OmniPOS.ServiceClient.ServiceHub.Fidelidade
{
    public class FidResponse
    {
        public bool Erro { get; set; }
        public string resultado { get; set; }
        public string mensagemErro { get; set; }
    }
}
