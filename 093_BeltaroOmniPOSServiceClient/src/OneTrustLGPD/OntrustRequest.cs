namespace Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OntrustRequest
{
    public class OnTrustRequestConsentimento
    {
        public string requestInformation { get; set; }
    }
}
