/*
 * Bundles lists of catalogs, looks, articles and look compositions into one object. None of the
 * lists is initialised, so each starts null.
 */
using SQLite;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class Filters
    {
        public List<CatCatalogo> ListaCatalogo { get; set; }
        public List<CatVwLook> ListaLook { get; set; }
        public List<CatArtigo> ListaArtigo { get; set; }
        public List<CatSkuLookComposicao> ListaComposicao { get; set; }
    }
}
