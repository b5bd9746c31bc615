namespace Beltaro.OmniPOS.ServiceClient.Model.OmniPlat
{
    public class ResponseChannel
    {
    }

    public class ResponseCarrier
    {
        /// <summary>An OMS carrier as the sale screen reads it to register it: whether it was
        /// found and the message otherwise, its id, names, documents (type "cnpj" or
        /// "stateInscription", number) and address.</summary>
        public bool Result { get; set; }
        public string Message { get; set; }
        public string Id { get; set; }
        public string CompanyName { get; set; }
        public string TradingName { get; set; }
        public System.Collections.Generic.List<CarrierDocument> Documents { get; set; }
        public CarrierAddress Address { get; set; }
    }

    public class CarrierDocument
    {
        public string Type { get; set; }
        public string Number { get; set; }
    }

    public class CarrierAddress
    {
        public string Address1 { get; set; }
        public string Number { get; set; }
        public string neighbourhood { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Zip { get; set; }
    }

    public class ResponseWAITING
    {
    }
}
