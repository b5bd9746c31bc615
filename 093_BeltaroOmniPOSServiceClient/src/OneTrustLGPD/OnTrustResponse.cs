namespace Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse
{
    public class ResponseTokenUXOneTrust
    {
        public string VALOR { get; set; }
    }

    public class OneTrustConsentimentosResult
    {
    }
}
