namespace Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis
{
    /// <summary>
    /// One product of the sale, as RequestEngine.AddProduct takes it: codesmall is the SKU code whose stock the
    /// controller looks up, stock is filled from it.
    /// </summary>
    public class ProdutoSynthesisInput
    {
        public int seqId { get; set; }
        public decimal unitPrice { get; set; }
        public int quantity { get; set; }
        public string sku { get; set; }
        public string brand { get; set; }
        public string supplier { get; set; }
        public string department { get; set; }
        public string family { get; set; }
        public string line { get; set; }
        public string griffe { get; set; }
        public string category { get; set; }
        public string subcategory { get; set; }
        public string discountable { get; set; }
        public string codesmall { get; set; }
        public int stock { get; set; }
    }
}
