using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
namespace Beltaro.OmniPOS.Promotion.Business
{
    /// <summary>
    /// Gift item of an offer type. The article, SKU and five attribute references each load lazily
    /// on first read. The attribute references pair a local column ID_ATRIBUTO_01 to ID_ATRIBUTO_05
    /// with ID_ATRIBUTO on CatAtributo, while the other references leave that argument empty. The
    /// string properties flatten these references for display and return empty strings where a
    /// reference is null.
    /// </summary>
    public class PrmPromocaoArtigoBrinde : PrmPromocaoArtigoBrindeModel
    {
        // Refs
        [SQLite.One2One(typeof(PrmPromocaoTipoOferta), "ID_PRM_PROMOCAO_TIPO_OFERTA", "", false)]
        public PrmPromocaoTipoOferta PrmPromocaoTipoOfertaRef { get { if (_PrmPromocaoTipoOfertaRef == null) GetOne2One(ref _PrmPromocaoTipoOfertaRef); return _PrmPromocaoTipoOfertaRef; } set { SetProperty(ref _PrmPromocaoTipoOfertaRef, value); } }
        public bool ShouldSerializePrmPromocaoRef() { return false; }

        /// <summary>
        /// Atributo para se popular com o Atributo do grupo de atributos 1 do artigo
        /// </summary> 
        [SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO_01", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef01 { get { if (_CatAtributoRef01 == null) GetOne2One(ref _CatAtributoRef01); return _CatAtributoRef01; } set { SetProperty(ref _CatAtributoRef01, value); } }
        /// <summary>
        /// This keeps the attribute out of serialized output, so serializing a gift does not load
        /// it.
        /// </summary>
        public bool ShouldSerializeCatAtributoRef01() { return false; }

        /// <summary>
        /// Atributo para se popular com o Atributo do grupo de atributos 2 do artigo
        /// </summary>
        [SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO_02", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef02 { get { if (_CatAtributoRef02 == null) GetOne2One(ref _CatAtributoRef02); return _CatAtributoRef02; } set { SetProperty(ref _CatAtributoRef02, value); } }
        public bool ShouldSerializeCatAtributoRef02() { return false; }

        /// <summary>
        /// Atributo para se popular com o Atributo do grupo de atributos 3 do artigo
        /// </summary>
        [SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO_03", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef03 { get { if (_CatAtributoRef03 == null) GetOne2One(ref _CatAtributoRef03); return _CatAtributoRef03; } set { SetProperty(ref _CatAtributoRef03, value); } }
        public bool ShouldSerializeCatAtributoRef03() { return false; }

        /// <summary>
        /// Atributo para se popular com o Atributo do grupo de atributos 4 do artigo
        /// </summary>
        [SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO_04", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef04 { get { if (_CatAtributoRef04 == null) GetOne2One(ref _CatAtributoRef04); return _CatAtributoRef04; } set { SetProperty(ref _CatAtributoRef04, value); } }
        public bool ShouldSerializeCatAtributoRef04() { return false; }

        /// <summary>
        /// Atributo para se popular com o Atributo do grupo de atributos 5 do artigo
        /// </summary>
        [SQLite.One2One(typeof(CatAtributo), "ID_ATRIBUTO_05", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef05 { get { if (_CatAtributoRef05 == null) GetOne2One(ref _CatAtributoRef05); return _CatAtributoRef05; } set { SetProperty(ref _CatAtributoRef05, value); } }
        public bool ShouldSerializeCatAtributoRef05() { return false; }

        /// <summary>
        /// Artigo a ser popular do destino de cada brinde, ele pode trazer o destino e pode trazer um SKU.
        /// </summary> 
        [SQLite.One2One(typeof(CatArtigo), "ID_ARTIGO", "", false)]
        public CatArtigo CatArtigoRef { get { if (_CatArtigoRef == null) GetOne2One(ref _CatArtigoRef); return _CatArtigoRef; } set { SetProperty(ref _CatArtigoRef, value); } }
        /// <summary>
        /// This keeps the article out of serialized output, so serializing a gift does not load it.
        /// </summary>
        public bool ShouldSerializeCatArtigoRef() { return false; }

        /// <summary>
        /// SKU a ser popular do destino de cada brinde, ele pode trazer o destino e pode não trazer o sku.
        /// </summary> 
        [SQLite.One2One(typeof(CatSku), "ID_SKU", "", false)]
        public CatSku CatSkuRef { get { if (_CatSkuRef == null) GetOne2One(ref _CatSkuRef); return _CatSkuRef; } set { SetProperty(ref _CatSkuRef, value); } }
        /// <summary>
        /// This keeps the SKU out of serialized output, so serializing a gift does not load it.
        /// </summary>
        public bool ShouldSerializeCatSkuRef() { return false; }

        /// <summary>
        /// Reading this loads the article if needed. With no article it returns an empty string.
        /// </summary>
        public string CodArtigo { get { return CatArtigoRef != null ? CatArtigoRef.CodArtigo : ""; } }

        public string DescArtigo { get { return CatArtigoRef != null ? CatArtigoRef.DescArtigo : ""; } }

        /// <summary>
        /// A gift can name an article with no SKU. In that case this and DescSku return empty
        /// strings.
        /// </summary>
        public string CodSku { get { return CatSkuRef != null ? CatSkuRef.CodSku : ""; } }

        public string DescSku { get { return CatSkuRef != null ? CatSkuRef.DescSku : ""; } }

        /// <summary>
        /// Codigo do atributo do grupo de atributos 1 de um array original do SKU
        /// </summary>
        public string CodAtributo01 { get { return CatAtributoRef01 != null ? CatAtributoRef01.CodAtributo : ""; } }

        /// <summary>
        /// Descrição do atributo do grupo de atributos 1 de um array original de um SKU
        /// </summary>
        public string DescAtributo01 { get { return CatAtributoRef01 != null ? CatAtributoRef01.DescAtributo : ""; } }

        /// <summary>
        /// Descrição resumida do atributo do grupo de atributos 1 de um array original do SKU
        /// </summary>
        public string DescAtributoResumido01 { get { return CatAtributoRef01 != null ? CatAtributoRef01.DescAtributoResumido : ""; } }


        /// <summary>
        /// Codigo do atributo do grupo de atributos 2 de um array original do SKU
        /// </summary>
        public string CodAtributo02 { get { return CatAtributoRef02 != null ? CatAtributoRef02.CodAtributo : ""; } }

        /// <summary>
        /// Descrição do atributo do grupo de atributos 2 de um array original de um SKU
        /// </summary>
        public string DescAtributo02 { get { return CatAtributoRef02 != null ? CatAtributoRef02.DescAtributo : ""; } }

        /// <summary>
        /// Descrição resumida do atributo do grupo de atributos 2 de um array original do SKU
        /// </summary>
        public string DescAtributoResumido02 { get { return CatAtributoRef02 != null ? CatAtributoRef02.DescAtributoResumido : ""; } }


        /// <summary>
        /// Codigo do atributo do grupo de atributos 3 de um array original do SKU
        /// </summary>
        public string CodAtributo03 { get { return CatAtributoRef03 != null ? CatAtributoRef03.CodAtributo : ""; } }

        /// <summary>
        /// Descrição do atributo do grupo de atributos 3 de um array original de um SKU
        /// </summary>
        public string DescAtributo03 { get { return CatAtributoRef03 != null ? CatAtributoRef03.DescAtributo : ""; } }

        /// <summary>
        /// Descrição resumida do atributo do grupo de atributos 3 de um array original do SKU
        /// </summary>
        public string DescAtributoResumido03 { get { return CatAtributoRef03 != null ? CatAtributoRef03.DescAtributoResumido : ""; } }


        /// <summary>
        /// Codigo do atributo do grupo de atributos 4 de um array original do SKU
        /// </summary>
        public string CodAtributo04 { get { return CatAtributoRef04 != null ? CatAtributoRef04.CodAtributo : ""; } }

        /// <summary>
        /// Descrição do atributo do grupo de atributos 4 de um array original de um SKU
        /// </summary>
        public string DescAtributo04 { get { return CatAtributoRef04 != null ? CatAtributoRef04.DescAtributo : ""; } }

        /// <summary>
        /// Descrição resumida do atributo do grupo de atributos 4 de um array original do SKU
        /// </summary>
        public string DescAtributoResumido04 { get { return CatAtributoRef04 != null ? CatAtributoRef04.DescAtributoResumido : ""; } }


        /// <summary>
        /// Codigo do atributo do grupo de atributos 5 de um array original do SKU
        /// </summary>
        public string CodAtributo05 { get { return CatAtributoRef05 != null ? CatAtributoRef05.CodAtributo : ""; } }

        /// <summary>
        /// Descrição do atributo do grupo de atributos 5 de um array original de um SKU
        /// </summary>
        public string DescAtributo05 { get { return CatAtributoRef05 != null ? CatAtributoRef05.DescAtributo : ""; } }

        /// <summary>
        /// Descrição resumida do atributo do grupo de atributos 5 de um array original do SKU
        /// </summary>
        public string DescAtributoResumido05 { get { return CatAtributoRef05 != null ? CatAtributoRef05.DescAtributoResumido : ""; } }

        #region Atributos adicionais
        /// <summary>
        /// This is the effective discount held on this gift, separate from the promotion's own
        /// ValorDescontoEfetivo. It starts at zero.
        /// </summary>
        public decimal ValorDescontoEfetivo { get { return _ValorDescontoEfetivo; } set { SetProperty(ref _ValorDescontoEfetivo, value); } }


        /// <summary>
        /// This flag starts false.
        /// </summary>
        public bool IndicaOfertaSku
        {
            get { return _IndicaOfertaSku; }
            set { SetProperty(ref _IndicaOfertaSku, value); }
        }
        #endregion Atributos adicionais

        #region Atributos
        // Varivaveis auxiliares
        private PrmPromocaoTipoOferta _PrmPromocaoTipoOfertaRef;
        /// <summary>
        /// While any of these fields stays null, each read of its property or of a derived string
        /// calls GetOne2One again.
        /// </summary>
        private CatAtributo _CatAtributoRef01;
        private CatAtributo _CatAtributoRef02;
        private CatAtributo _CatAtributoRef03;
        private CatAtributo _CatAtributoRef04;
        private CatAtributo _CatAtributoRef05;
        private CatArtigo _CatArtigoRef;
        private CatSku _CatSkuRef;
        private decimal _ValorDescontoEfetivo;
        private bool _IndicaOfertaSku = false;

        #endregion Atributos
    }
}
