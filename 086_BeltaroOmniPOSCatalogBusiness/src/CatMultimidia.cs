/*
 * Builds an observable list of images for an article and variant value from the multimedia view.
 * It also links a multimedia row to its article, its SKU and up to five variant values.
 * GetArticleMultimedia filters, sorts and deduplicates view rows into ProductImage items. Each
 * relation property loads its target through GetOne2One the first time it is read and caches it in
 * a backing field. Assigning the property stores the value through SetProperty, and the load is
 * then skipped.
 */
using SQLite;
using System;
using System.Linq;
using System.Collections.ObjectModel;
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatMultimidia : CatMultimidiaModel
	{
        /// <summary>
        /// Bindable item handed to callers. It holds only the article id, the variant value id and
        /// the URL taken from one distinct group of view rows.
        /// </summary>
        public class ProductImage : BindableBase
        {
            public Int32? IdArtigo { get; set; }
            public Int32? IdArtigoVariante01 { get; set; }
            public string Url { get; set; }
        }

        /// <summary>
        /// Matches rows on the article id, on IdArtigoVarianteValor01 equal to variationId, and on
        /// LxTipoDocumento 1 or 2. With the default variationId of 0, only rows whose variant value
        /// is 0 match: for articleId 10, the rows of article 10 with variant value 0 are returned,
        /// not those of its variants. When nothing matches, the result is an empty collection, not
        /// null.
        /// </summary>
        public static ObservableCollection<ProductImage> GetArticleMultimedia(int articleId, int variationId = 0)
        {
            // Sorting by OrdemApresentacao before grouping makes the groups come out in the order
            // of each key's first row, so the list follows that order. Rows that repeat the same
            // article, variant value and URL collapse into one image. The query is deferred, so it
            // runs once when counted and again when copied into the collection.
            var images = DatabaseModel.Connection
                .Table<CatVwMultimidiaModel>()
                .AsQueryable()
                .Where(multimedia => 
                    multimedia.IdArtigo == articleId
                    && multimedia.IdArtigoVarianteValor01 == variationId
                    && (multimedia.LxTipoDocumento == 1 || multimedia.LxTipoDocumento == 2)
                )
                .OrderBy(multimedia => multimedia.OrdemApresentacao)
                .GroupBy(multimedia => new { multimedia.IdArtigo, multimedia.IdArtigoVarianteValor01, multimedia.Url })
                .Select(distinctMedia => new ProductImage
                {
                    IdArtigo = distinctMedia.Key.IdArtigo,
                    IdArtigoVariante01 = distinctMedia.Key.IdArtigoVarianteValor01,
                    Url = distinctMedia.Key.Url,
                });

            if (images.Count() == 0)
            {
                images = DatabaseModel.Connection
                     .Table<CatVwMultimidiaModel>()
                    .AsQueryable()
                    .Where(multimedia => 
                        multimedia.IdArtigo == articleId
                        && multimedia.IdArtigoVarianteValor01 == variationId
                        && (multimedia.LxTipoDocumento == 1 || multimedia.LxTipoDocumento == 2)
                    )
                    .OrderBy(multimedia => multimedia.OrdemApresentacao)
                    .GroupBy(multimedia => new { multimedia.IdArtigo, multimedia.IdArtigoVarianteValor01, multimedia.Url })
                    .Select(distinctMedia => new ProductImage
                    {
                        IdArtigo = distinctMedia.Key.IdArtigo,
                        IdArtigoVariante01 = distinctMedia.Key.IdArtigoVarianteValor01,
                        Url = distinctMedia.Key.Url,
                    });
            }

            return new ObservableCollection<ProductImage>(images);
        }

        #region One 2 One Relations

        /// <summary>
        /// Null means the relation is not loaded yet. If the lookup finds nothing, the field stays
        /// null and the lookup is repeated on every read.
        /// </summary>
        private CatArtigo _CatArtigoRef;
        [One2One(typeof(CatArtigo), "ID_ARTIGO", "", false)]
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
        /// <summary>
        /// Returns false, so serializers that follow the ShouldSerialize convention skip this
        /// property and don't trigger its lazy load.
        /// </summary>
        public bool ShouldSerializeCatArtigoRef() { return false; }

        private CatSku _CatSkuRef;
        /// <summary>
        /// Same lazy, cached pattern as the article relation, joined on ID_SKU.
        /// </summary>
        [One2One(typeof(CatSku), "ID_SKU", "", false)]
        public CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                {
                    GetOne2One<CatSku>(ref _CatSkuRef);
                }
                return _CatSkuRef;
            }
            set { SetProperty(ref _CatSkuRef, value); }
        }
        public bool ShouldSerializeCatSkuRef() { return false; }

        private CatArtigoVarianteValor _CatArtigoVarianteValorRef01;
        /// <summary>
        /// Variant value relations 01 to 05 each join their own ID_ARTIGO_VARIANTE_VALOR_0n column
        /// to ID_ARTIGO_VARIANTE_VALOR. Each has its own cache, so reading one never loads the
        /// others.
        /// </summary>
        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_01", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef01
        {
            get
            {
                if (_CatArtigoVarianteValorRef01 == null)
                {
                    GetOne2One<CatArtigoVarianteValor>(ref _CatArtigoVarianteValorRef01);
                }
                return _CatArtigoVarianteValorRef01;
            }
            set { SetProperty(ref _CatArtigoVarianteValorRef01, value); }
        }
        /// <summary>
        /// Like the other ShouldSerialize methods, this keeps the relation out of serialized
        /// output.
        /// </summary>
        public bool ShouldSerializeCatArtigoVarianteValorRef01() { return false; }

        private CatArtigoVarianteValor _CatArtigoVarianteValorRef02;
        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_02", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef02
        {
            get
            {
                if (_CatArtigoVarianteValorRef02 == null)
                {
                    GetOne2One<CatArtigoVarianteValor>(ref _CatArtigoVarianteValorRef02);
                }
                return _CatArtigoVarianteValorRef02;
            }
            set { SetProperty(ref _CatArtigoVarianteValorRef02, value); }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef02() { return false; }

        private CatArtigoVarianteValor _CatArtigoVarianteValorRef03;
        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_03", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef03
        {
            get
            {
                if (_CatArtigoVarianteValorRef03 == null)
                {
                    GetOne2One<CatArtigoVarianteValor>(ref _CatArtigoVarianteValorRef03);
                }
                return _CatArtigoVarianteValorRef03;
            }
            set { SetProperty(ref _CatArtigoVarianteValorRef03, value); }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef03() { return false; }

        private CatArtigoVarianteValor _CatArtigoVarianteValorRef04;
        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_04", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef04
        {
            get
            {
                if (_CatArtigoVarianteValorRef04 == null)
                {
                    GetOne2One<CatArtigoVarianteValor>(ref _CatArtigoVarianteValorRef04);
                }
                return _CatArtigoVarianteValorRef04;
            }
            set { SetProperty(ref _CatArtigoVarianteValorRef04, value); }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef04() { return false; }

        private CatArtigoVarianteValor _CatArtigoVarianteValorRef05;
        /// <summary>
        /// Fifth and last variant value slot. It follows the same load-once pattern as slots 01 to
        /// 04.
        /// </summary>
        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_05", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef05 
        {
            get
            {
                if (_CatArtigoVarianteValorRef05 == null)
                {
                    GetOne2One<CatArtigoVarianteValor>(ref _CatArtigoVarianteValorRef05);
                }
                return _CatArtigoVarianteValorRef05;
            }
            set { SetProperty(ref _CatArtigoVarianteValorRef05, value); }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef05() { return false; }

        #endregion
    }
}
