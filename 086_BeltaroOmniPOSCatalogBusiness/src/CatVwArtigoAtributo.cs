namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>The attribute ids of an article on each level (CAT_VW_ARTIGO_ATRIBUTO).</summary>
    public class CatVwArtigoAtributo : CatVwArtigoAtributoModel
    {
    }
}
