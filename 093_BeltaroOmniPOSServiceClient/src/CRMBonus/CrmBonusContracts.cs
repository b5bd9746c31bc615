namespace Beltaro.OmniPOS.ServiceClient.CRMBonus
{
    public class CrmBonusRequest
    {
        public string celular { get; set; }
    }

    public class CrmBonusResponse
    {
    }

    public class CrmCancelarBonusResponse
    {
    }

    public class CampaanhaReq
    {
        public string celular { get; set; }
    }

    public class CancelarBonusReq
    {
        public string celular { get; set; }
    }

    public class ValidarPinReq
    {
        public string celular { get; set; }
    }

    public class ReenviarPinReq
    {
        public string celular { get; set; }
    }

    public class PinResgateReq
    {
        public string celular { get; set; }
    }

    public class VendasTotReq
    {
        public string celular { get; set; }
    }

    public class FinalizaCompraReq
    {
        public string celular { get; set; }
    }
}
