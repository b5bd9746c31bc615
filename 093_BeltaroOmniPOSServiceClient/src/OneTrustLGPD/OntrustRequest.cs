namespace Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OntrustRequest
{
    public class OnTrustRequestConsentimento
    {
    }
}
