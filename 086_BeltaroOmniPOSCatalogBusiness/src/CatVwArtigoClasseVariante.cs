namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// The variant class of an article with its up to five variant definitions
    /// (CAT_VW_ARTIGO_CLASSE_VARIANTE).
    /// </summary>
    public class CatVwArtigoClasseVariante : CatVwArtigoClasseVarianteModel
    {
    }
}
