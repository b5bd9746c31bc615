namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// A variant value (colour, size, ...) of an article, under one variant definition
    /// (CAT_VW_ARTIGO_VARIANTE).
    /// </summary>
    public class CatVwArtigoVariante : CatVwArtigoVarianteModel
    {
    }
}
