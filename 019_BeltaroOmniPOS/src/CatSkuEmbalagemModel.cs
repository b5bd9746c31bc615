/*
 * Maps CAT_SKU_EMBALAGEM rows, each linking IdSku to IdSkuMenor with a quantity Qtde and an
 * optional PorcAbsorcaoDesconto; the backing fields sit after the properties that use them.
 */
namespace Beltaro.OmniPOS
{
    using Newtonsoft.Json;
    using SQLite;

    [Table("CAT_SKU_EMBALAGEM")]
    public class CatSkuEmbalagemModel : ModelBase<CatSkuEmbalagemModel>
    {
        #region Construtores
        public CatSkuEmbalagemModel()
        {
        }
        #endregion
        #region Propriedades

        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value); }

        /// <summary>
        /// IdSku and IdSkuMenor both carry [PrimaryKey]; CatSkuPrecoModel also has an ID_SKU_MENOR
        /// column.
        /// </summary>
        [PrimaryKey]
        [Column("ID_SKU_MENOR")]
        public int IdSkuMenor { get => _IdSkuMenor; set => SetProperty(ref _IdSkuMenor, value); }

        [Column("DESC_SKU")]
        public string DescSku { get => _DescSku; set => SetProperty(ref _DescSku, value); }

        /// <summary>
        /// A non-nullable decimal, so a fractional quantity such as 0.5 can be stored and an unset
        /// one reads as 0.
        /// </summary>
        [Column("QTDE")]
        public decimal Qtde { get => _Qtde; set => SetProperty(ref _Qtde, value); }

        [Column("PORC_ABSORCAO_DESCONTO")]
        public decimal? PorcAbsorcaoDesconto
        {
            get => _PorcAbsorcaoDesconto;
            set => SetProperty(ref _PorcAbsorcaoDesconto, value);
        }
        #endregion
        #region Campos
        /// <summary>
        /// Declared after the properties; C# resolves field references regardless of declaration
        /// order.
        /// </summary>
        private int _IdSku;
        private int _IdSkuMenor;
        private string _DescSku;
        private decimal _Qtde;
        private decimal? _PorcAbsorcaoDesconto;
        #endregion
    }
}
