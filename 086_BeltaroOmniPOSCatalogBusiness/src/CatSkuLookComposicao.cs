/*
 * Describes one item of a look: the look's article, joined on ID_ARTIGO_LOOK, and the item's SKU
 * view row, joined on ID_SKU_ITEM, both loaded lazily. The shortcut properties read straight
 * through these relations. Reading one triggers the load, and if a relation finds no row, it
 * throws NullReferenceException.
 */
using SQLite;
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatSkuLookComposicao : CatSkuLookComposicaoModel
	{
        public int IdArtigo { get { return CatArtigoRef.IdArtigo; } }
        public string CodSku { get { return CatSkuRef.CodSku; } }
        public string DescSku { get { return CatSkuRef.DescSku; } }
        /// <summary>
        /// The price range comes from the article view reached through the SKU view, which is a
        /// second lazy load. Null prices pass through as null.
        /// </summary>
        public decimal? MenorPreco { get { return CatSkuRef.CatVwArtigoRef.MenorPreco; } }
        public decimal? MaiorPreco { get { return CatSkuRef.CatVwArtigoRef.MaiorPreco; } }
        public string Url { get { return CatSkuRef.Url; } }

        #region One 2 One Relations
 
        private CatArtigo _CatArtigoRef;
        [One2One(typeof(CatArtigo), "ID_ARTIGO_LOOK", "ID_ARTIGO", false)]
        public CatArtigo CatArtigoRef
        {
            get
            {
                if (_CatArtigoRef == null)
                {
                    GetOne2One<CatArtigo>(ref _CatArtigoRef);
                }
                return _CatArtigoRef;
            }
            set { SetProperty(ref _CatArtigoRef, value); }
        }
        public bool ShouldSerializeCatArtigoRef() { return false; }
 
        /// <summary>
        /// Holds the SKU view, which supplies the code, description, Url and article-view reference
        /// read above.
        /// </summary>
        private CatVwSku _CatSkuRef;
        [One2One(typeof(CatVwSku), "ID_SKU_ITEM", "ID_SKU", false)]
        public CatVwSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                {
                    GetOne2One<CatVwSku>(ref _CatSkuRef);
                }
                return _CatSkuRef;
            }
            set { SetProperty(ref _CatSkuRef, value); }
        }
        public bool ShouldSerializeCatSkuRef() { return false; }
        #endregion
    }
}
