namespace Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse
{
    public class ResponseTokenUXOneTrust
    {
    }

    public class OneTrustConsentimentosResult
    {
    }
}
