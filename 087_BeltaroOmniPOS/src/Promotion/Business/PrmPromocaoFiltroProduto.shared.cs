/*
 * Extends the generated product-filter model of a promotion with lazily resolved links to its
 * promotion, five attribute rows, an article and a SKU, plus two display strings read from the
 * linked SKU and article. Every link property follows one pattern: the first read, while the
 * backing field is null, asks the base class's GetOne2One to fill that field, and later reads
 * return the cached object. Setters store through SetProperty, and each link has a ShouldSerialize
 * method that returns false. Because DescSku and DescArtigo read through the links, reading them
 * can trigger lookups.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using MotorSynthesis;
using SQLite;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocaoFiltroProduto : PrmPromocaoFiltroProdutoModel
    {
        /// <summary>
        /// Backing fields start null, and a null field is what makes the matching getter call
        /// GetOne2One, so assigning null through a setter makes the next read look the reference up
        /// again.
        /// </summary>
        private PrmPromocao _PrmPromocaoRef;
        private CatAtributo _CatAtributoRef01;
        private CatAtributo _CatAtributoRef02;
        private CatAtributo _CatAtributoRef03;
        private CatAtributo _CatAtributoRef04;
        private CatAtributo _CatAtributoRef05;
        private CatArtigo _CatArtigoRef;
        private CatSku _CatSkuRef;

        /// <summary>
        /// Once cached, the promotion is returned as-is, so a later change to ID_PROMOCAO is not
        /// reflected here until the property is set or cleared.
        /// </summary>
        [global::SQLite.One2OneAttribute(typeof(PrmPromocao), "ID_PROMOCAO", "", false)]
        public PrmPromocao PrmPromocaoRef
        {
            get
            {
                if (_PrmPromocaoRef == null)
                    GetOne2One(ref _PrmPromocaoRef);
                return _PrmPromocaoRef;
            }
            set
            {
                SetProperty(ref _PrmPromocaoRef, value);
            }
        }

        /// <summary>
        /// Returns false unconditionally, so under the ShouldSerializeX naming convention used by
        /// serializers such as Json.NET the link is left out of the output, and serializing does
        /// not trigger its lazy load.
        /// </summary>
        public bool ShouldSerializePrmPromocaoRef()
        {
            return false;
        }

        /// <summary>
        /// The five attribute links differ only in the local column, ID_ATRIBUTO_01 to
        /// ID_ATRIBUTO_05. All five pass ID_ATRIBUTO as the attribute's second string, which the
        /// promotion, article and SKU links leave empty.
        /// </summary>
        [global::SQLite.One2OneAttribute(typeof(CatAtributo), "ID_ATRIBUTO_01", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef01
        {
            get
            {
                if (_CatAtributoRef01 == null)
                    GetOne2One(ref _CatAtributoRef01);
                return _CatAtributoRef01;
            }
            set
            {
                SetProperty(ref _CatAtributoRef01, value);
            }
        }

        public bool ShouldSerializeCatAtributoRef01()
        {
            return false;
        }

        [global::SQLite.One2OneAttribute(typeof(CatAtributo), "ID_ATRIBUTO_02", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef02
        {
            get
            {
                if (_CatAtributoRef02 == null)
                    GetOne2One(ref _CatAtributoRef02);
                return _CatAtributoRef02;
            }
            set
            {
                SetProperty(ref _CatAtributoRef02, value);
            }
        }

        public bool ShouldSerializeCatAtributoRef02()
        {
            return false;
        }

        [global::SQLite.One2OneAttribute(typeof(CatAtributo), "ID_ATRIBUTO_03", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef03
        {
            get
            {
                if (_CatAtributoRef03 == null)
                    GetOne2One(ref _CatAtributoRef03);
                return _CatAtributoRef03;
            }
            set
            {
                SetProperty(ref _CatAtributoRef03, value);
            }
        }

        public bool ShouldSerializeCatAtributoRef03()
        {
            return false;
        }

        [global::SQLite.One2OneAttribute(typeof(CatAtributo), "ID_ATRIBUTO_04", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef04
        {
            get
            {
                if (_CatAtributoRef04 == null)
                    GetOne2One(ref _CatAtributoRef04);
                return _CatAtributoRef04;
            }
            set
            {
                SetProperty(ref _CatAtributoRef04, value);
            }
        }

        public bool ShouldSerializeCatAtributoRef04()
        {
            return false;
        }


        /// <summary>
        /// This is the last attribute slot, and each slot needs its own backing field, attributed
        /// property and ShouldSerialize method in this same shape.
        /// </summary>
        [global::SQLite.One2OneAttribute(typeof(CatAtributo), "ID_ATRIBUTO_05", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef05
        {
            get
            {
                if (_CatAtributoRef05 == null)
                    GetOne2One(ref _CatAtributoRef05);
                return _CatAtributoRef05;
            }
            set
            {
                SetProperty(ref _CatAtributoRef05, value);
            }
        }

        public bool ShouldSerializeCatAtributoRef05()
        {
            return false;
        }


        /// <summary>
        /// This is the source of DescArtigo, so reading that string loads the article when it is
        /// not cached yet.
        /// </summary>
        [global::SQLite.One2OneAttribute(typeof(CatArtigo), "ID_ARTIGO", "", false)]
        public CatArtigo CatArtigoRef
        {
            get
            {
                if (_CatArtigoRef == null)
                    GetOne2One(ref _CatArtigoRef);
                return _CatArtigoRef;
            }
            set
            {
                SetProperty(ref _CatArtigoRef, value);
            }
        }

        public bool ShouldSerializeCatArtigoRef()
        {
            return false;
        }


        /// <summary>
        /// This is the source of DescSku and uses the same lazy caching as the other links.
        /// </summary>
        [global::SQLite.One2OneAttribute(typeof(CatSku), "ID_SKU", "", false)]
        public CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                    GetOne2One(ref _CatSkuRef);
                return _CatSkuRef;
            }
            set
            {
                SetProperty(ref _CatSkuRef, value);
            }
        }

        public bool ShouldSerializeCatSkuRef()
        {
            return false;
        }

        #region Custom Properties
        /// <summary>
        /// Calls the CatSkuRef getter twice; the second call returns the cached SKU unless the
        /// first lookup found none. Example: with no SKU linked the result is "" rather than null,
        /// but a linked SKU whose DescSku is null still yields null.
        /// </summary>
        public string DescSku
        {
            get
            {
                return CatSkuRef != null ? CatSkuRef.DescSku : "";
            }
        }

        /// <summary>
        /// Mirrors DescSku for the article, giving an empty string when CatArtigoRef stays null
        /// after its lookup and otherwise the article's own DescArtigo.
        /// </summary>
        public string DescArtigo
        {
            get
            {
                return CatArtigoRef != null ? CatArtigoRef.DescArtigo : "";
            }
        }

        #endregion
    }
}
