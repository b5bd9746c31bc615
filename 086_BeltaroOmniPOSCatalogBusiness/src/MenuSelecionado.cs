/*
 * Records one selected menu item by its text and its two attribute ids.
 */
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class MenuSelecionado
    {
        public string ItemSelecionado { get; set; }
        public int IdAtributo { get; set; }
        public int IdAtributoDefinicao { get; set; }
    }
}
