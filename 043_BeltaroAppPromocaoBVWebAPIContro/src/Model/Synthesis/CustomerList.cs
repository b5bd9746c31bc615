namespace Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis
{
    /// <summary>A customer of the sale, forwarded to RequestEngine.AddCustomer as it is.</summary>
    public class CustomerList
    {
        public int seqId { get; set; }
        public string type { get; set; }
        public string id { get; set; }
        public decimal remainingAmount { get; set; }
        public int points { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string lastname { get; set; }
        public string identifier { get; set; }
        public string cardNumber { get; set; }
    }
}
