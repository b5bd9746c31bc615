/*
 * Maps CAT_SKU_CODIGO_BARRA rows, each tying one barcode string to a SKU id, with a barcode type
 * and a fiscal GTIN flag.
 */
namespace Beltaro.OmniPOS{
    using Newtonsoft.Json;
    using SQLite;

    [Table("CAT_SKU_CODIGO_BARRA")]
    public class CatSkuCodigoBarraModel : ModelBase<CatSkuCodigoBarraModel>
    {
        #region Campos
        private string _CodigoBarra;
        private int _IdSku;
        private byte _LxTipoCodigoBarra;
        private bool _IndicaGtinFiscal;
        private int _IdSkuCodigoBarra;
        #endregion
        #region Construtores
        public CatSkuCodigoBarraModel()
        {
        }
        #endregion
        #region Propriedades

        /// <summary>
        /// The barcode text, not IdSkuCodigoBarra, is the key, so a given barcode names at most one
        /// row while several rows may share an IdSku, giving one SKU more than one barcode.
        /// </summary>
        [PrimaryKey]
        [Column("CODIGO_BARRA")]
        public string CodigoBarra
        {
            get => _CodigoBarra;
            set => SetProperty(ref _CodigoBarra, value);
        }

        [Column("ID_SKU")]
        public int IdSku
        {
            get => _IdSku;
            set => SetProperty(ref _IdSku, value);
        }

        /// <summary>
        /// A byte, so type codes must fit in 0 to 255.
        /// </summary>
        [Column("LX_TIPO_CODIGO_BARRA")]
        public byte LxTipoCodigoBarra
        {
            get => _LxTipoCodigoBarra;
            set => SetProperty(ref _LxTipoCodigoBarra, value);
        }

        [Column("INDICA_GTIN_FISCAL")]
        public bool IndicaGtinFiscal
        {
            get => _IndicaGtinFiscal;
            set => SetProperty(ref _IndicaGtinFiscal, value);
        }

        /// <summary>
        /// An ordinary column with no key attribute, despite its id-like name.
        /// </summary>
        [Column("ID_SKU_CODIGO_BARRA")]
        public int IdSkuCodigoBarra
        {
            get => _IdSkuCodigoBarra;
            set => SetProperty(ref _IdSkuCodigoBarra, value);
        }
        #endregion
    }
}
