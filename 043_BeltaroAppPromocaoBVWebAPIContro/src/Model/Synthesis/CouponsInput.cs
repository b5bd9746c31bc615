namespace Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis
{
    /// <summary>A coupon of the sale (id is its barcode; type the engine's coupon id, when known).</summary>
    public class CouponsInput
    {
        public int seqId { get; set; }
        public decimal amount { get; set; }
        public string type { get; set; }
        public int qty { get; set; }
        public string id { get; set; }
    }
}
