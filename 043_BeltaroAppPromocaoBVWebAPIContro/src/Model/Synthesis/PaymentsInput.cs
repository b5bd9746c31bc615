namespace Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis
{
    /// <summary>A payment of the sale, forwarded to RequestEngine.AddPayment as it is (id: the payment type's id).</summary>
    public class PaymentsInput
    {
        public int seqId { get; set; }
        public string type { get; set; }
        public string id { get; set; }
        public string plan { get; set; }
        public decimal amount { get; set; }
        public string bank { get; set; }
        public decimal itemamount { get; set; }
        public bool balance { get; set; }
        public int installments { get; set; }
    }
}
