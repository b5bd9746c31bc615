namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>The attribute ids of a SKU on each variant level (CAT_VW_SKU_ATRIBUTO).</summary>
    public class CatVwSkuAtributo : CatVwSkuAtributoModel
    {
    }
}
