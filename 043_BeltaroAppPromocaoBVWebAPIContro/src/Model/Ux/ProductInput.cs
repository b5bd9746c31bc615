namespace Beltaro.AppPromocao.BV.WebAPI.Model.Ux
{
    /// <summary>
    /// A cart item sent to the promotion service's GetProductSkuArtigo, which answers its SKU and article ids
    /// (PromotionProduct, matched back by SeqItem).
    /// </summary>
    public class ProductInput
    {
        public string CodBarra { get; set; }
        public string CodArtigo { get; set; }
        public int SeqItem { get; set; }
    }
}
