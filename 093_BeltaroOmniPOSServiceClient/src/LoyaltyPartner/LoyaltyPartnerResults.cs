namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class EnviarTokenResult
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }

    public class ValidarTokenResult
    {
        public bool Result { get; set; }
        public bool IsException { get; set; }
        public string Message { get; set; }
    }

    public class GetActiveCampaignsResult
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }

    public class GetAndReserveResult
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }

    public class ConsultaRemarcacaoResult
    {
        public bool Result { get; set; }
        public bool IsException { get; set; }
        public string Message { get; set; }
        public decimal TotalDesconto { get; set; }
    }

    public class Campaigns
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CommercialDescription { get; set; }
        public bool AllowSingleUseCouponReservation { get; set; }
    }

    public class CampanhaDescontoItem
    {
    }
}
