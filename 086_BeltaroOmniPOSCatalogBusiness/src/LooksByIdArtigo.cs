/*
 * Plain data holder for one look linked to an article, with text and media references.
 */
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class LooksByIdArtigo
    {
        public int IdArtigoLook { get; set; }
        public string DescLook { get; set; }
        public int IdCatalogoAtributo { get; set; }
        public string Picture { get; set; }
        public string Url { get; set; }
    }
}
