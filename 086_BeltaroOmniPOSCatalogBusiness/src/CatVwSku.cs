using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Product as the point of sale sells it: a CAT_VW_SKU row with the price in force in a price
    /// table, its fiscal rules, barcodes and kit components. Related rows load on first read.
    /// </summary>
    public class CatVwSku : CatVwSkuModel
    {
        public enum LxEmbalagemEnum : byte
        {
            KIT = 3
        }

        /// <summary>
        /// A CAT_SKU_PRECO row (V) in force now in the price table bound to ?: the markdown type
        /// first, then the latest start and the earliest end. Open dates are unbounded.
        /// </summary>
        private const string PrecoVigente = "V.ID_TAB_PRECO = ? AND V.INATIVO = 0 AND " +
            "(V.DATA_INI_VIGENCIA IS NULL OR V.DATA_INI_VIGENCIA <= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND " +
            "(V.DATA_FIM_VIGENCIA IS NULL OR V.DATA_FIM_VIGENCIA >= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) " +
            "ORDER BY V.LX_TIPO_REMARCACAO DESC, V.DATA_INI_VIGENCIA DESC, V.DATA_FIM_VIGENCIA LIMIT 1";

        private ObservableCollection<CatRegraFiscal> _CatRegraFiscalList;
        [One2Many(typeof(CatRegraFiscal))]
        public ObservableCollection<CatRegraFiscal> CatRegraFiscalList
        {
            get
            {
                if (_CatRegraFiscalList == null)
                    GetOne2Many(ref _CatRegraFiscalList);
                return _CatRegraFiscalList;
            }
            set { SetProperty(ref _CatRegraFiscalList, value); }
        }

        private ObservableCollection<CatSkuCodigoBarra> _CatSkuCodigoBarraList;
        [One2Many(typeof(CatSkuCodigoBarra))]
        public ObservableCollection<CatSkuCodigoBarra> CatSkuCodigoBarraList
        {
            get
            {
                if (_CatSkuCodigoBarraList == null)
                    GetOne2Many(ref _CatSkuCodigoBarraList);
                return _CatSkuCodigoBarraList;
            }
            set { SetProperty(ref _CatSkuCodigoBarraList, value); }
        }

        private ObservableCollection<CatSkuEmbalagem> _CatSkuEmbalagemList;
        /// <summary>
        /// The components of a kit: the packaging rows whose ID_SKU is this SKU.
        /// </summary>
        [One2Many(typeof(CatSkuEmbalagem))]
        public ObservableCollection<CatSkuEmbalagem> CatSkuEmbalagemList
        {
            get
            {
                if (_CatSkuEmbalagemList == null)
                    GetOne2Many(ref _CatSkuEmbalagemList);
                return _CatSkuEmbalagemList;
            }
            set { SetProperty(ref _CatSkuEmbalagemList, value); }
        }

        private CatVwArtigo _CatVwArtigoRef;
        [One2One(typeof(CatVwArtigo), "ID_ARTIGO")]
        public CatVwArtigo CatVwArtigoRef
        {
            get
            {
                if (_CatVwArtigoRef == null)
                    GetOne2One(ref _CatVwArtigoRef);
                return _CatVwArtigoRef;
            }
            set { SetProperty(ref _CatVwArtigoRef, value); }
        }
        public bool ShouldSerializeCatVwArtigoRef() { return false; }

        private CatSku _CatSkuRef;
        [One2One(typeof(CatSku), "ID_SKU")]
        public CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                    GetOne2One(ref _CatSkuRef);
                return _CatSkuRef;
            }
            set { SetProperty(ref _CatSkuRef, value); }
        }
        public bool ShouldSerializeCatSkuRef() { return false; }

        /// <summary>
        /// Markdown of a loyalty-partner (Reshop) campaign on this product: the discount, the price
        /// left after it, and the campaign that gave it.
        /// </summary>
        private decimal? _ValorDescontoReshop;
        public decimal? ValorDescontoReshop { get => _ValorDescontoReshop; set => SetProperty(ref _ValorDescontoReshop, value); }
        private decimal? _PrecoLiquidoReshop;
        public decimal? PrecoLiquidoReshop { get => _PrecoLiquidoReshop; set => SetProperty(ref _PrecoLiquidoReshop, value); }
        private int? _IdCampanhaRemarcacaoReshop;
        public int? IdCampanhaRemarcacaoReshop { get => _IdCampanhaRemarcacaoReshop; set => SetProperty(ref _IdCampanhaRemarcacaoReshop, value); }
        private string _NomeCampanhaRemarcacaoReshop;
        public string NomeCampanhaRemarcacaoReshop { get => _NomeCampanhaRemarcacaoReshop; set => SetProperty(ref _NomeCampanhaRemarcacaoReshop, value); }

        /// <summary>
        /// A SKU is a service when none of its fiscal rules carries the ICMS tax.
        /// </summary>
        public bool IsService => !CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList).Any(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ICMS"));

        /// <summary>
        /// The product whose barcode or SKU code is itemCode (see CatSku.GetSku), priced as the
        /// overload by id does; null when no active SKU has that code.
        /// </summary>
        public static CatVwSku GetProduct(string itemCode, int? priceTableId = null, int? idSkuKit = null)
        {
            var sku = CatSku.GetSku(itemCode);
            return sku == null ? null : GetProduct(sku.IdSku, priceTableId, idSkuKit);
        }

        /// <summary>
        /// The active SKU with its price in force in the price table (the default table when
        /// none is given); for the component of a kit, its price within the kit idSkuKit. Without
        /// a price, the product comes back unpriced when INCLUDE is set, else null.
        /// </summary>
        public static CatVwSku GetProduct(int idSku, int? priceTableId = null, int? idSkuKit = null, bool INCLUDE = true)
        {
            var product = DatabaseModel.Connection.Query<CatVwSku>("SELECT * FROM CAT_VW_SKU WHERE ID_SKU = ?", idSku).FirstOrDefault();
            if (product == null)
                return null;

            var price = GetPrice(idSku, priceTableId, idSkuKit);
            if (price == null)
                return INCLUDE ? product : null;

            product.IdSkuPreco = price.IdSkuPreco;
            product.Preco = price.Preco;
            product.PrecoOriginal = price.PrecoOriginal;
            return product;
        }

        /// <summary>
        /// The price row in force for the SKU (ID_SKU and ID_SKU_MENOR both the SKU), or for the
        /// SKU as component of the kit idSkuKit (ID_SKU the kit); null when there is none.
        /// </summary>
        public static CatSkuPreco GetPrice(int idSku, int? priceTableId = null, int? idSkuKit = null)
        {
            return DatabaseModel.Connection.Query<CatSkuPreco>("SELECT V.* FROM CAT_SKU_PRECO V WHERE V.ID_SKU = ? AND V.ID_SKU_MENOR = ? AND " + PrecoVigente,
                idSkuKit ?? idSku, idSku, priceTableId ?? DatabaseModel.IdTabPrecoPadrao).FirstOrDefault();
        }

        /// <summary>
        /// Active SKUs matching the predicate, each with its price in force in the table (null
        /// price columns when it has none).
        /// </summary>
        public static ObservableCollection<CatVwSku> EnumProducts(int priceTableId, Expression<Func<CatVwSku, bool>> predicate = null)
        {
            string query = "SELECT A.*, P.ID_SKU_PRECO, P.PRECO, P.PRECO_ORIGINAL FROM CAT_VW_SKU A LEFT JOIN CAT_SKU_PRECO P ON P.ID_SKU_PRECO = " +
                           "(SELECT V.ID_SKU_PRECO FROM CAT_SKU_PRECO V WHERE V.ID_SKU = A.ID_SKU AND V.ID_SKU_MENOR = A.ID_SKU AND " + PrecoVigente + ")";
            IEnumerable<CatVwSku> result = DatabaseModel.Connection.Query<CatVwSku>(query, priceTableId);
            return new ObservableCollection<CatVwSku>(predicate == null ? result : result.Where(predicate.Compile()));
        }

        public static ObservableCollection<CatVwSku> EnumProductsByArticleId(int priceTableId, int articleId)
        {
            return EnumProducts(priceTableId, it => it.IdArtigo == articleId);
        }

        /// <summary>The SKUs an e-commerce search offers: those matching, with their price in the store's default table.</summary>
        public static ObservableCollection<CatVwSku> EnumProductsEcommerce(Expression<Func<CatVwSku, bool>> predicate)
        {
            return EnumProducts(DatabaseModel.IdTabPrecoPadrao, predicate);
        }

        /// <summary>The product's code as the e-commerce (Reshop) names it: the SKU code, article, colour and size joined by '_'.</summary>
        public static string GetProductCodeFromReshop(CatVwSku sku)
        {
            return sku.CodSku ?? "";
        }
    }
}
