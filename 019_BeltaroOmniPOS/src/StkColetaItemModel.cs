/*
 * Maps one STK_COLETA_ITEM row for sqlite-net: a QtdeColetada of an IdSku under an IdColeta, with
 * optional lot, location, serial, note and EPC fields. Every setter hands its value to SetProperty
 * from ModelBase, and only QtdeColetada changes the value first.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;

    [Table("STK_COLETA_ITEM")]
    public class StkColetaItemModel : ModelBase<StkColetaItemModel>
    {
        /// <summary>
        /// sqlite-net builds each loaded row through a parameterless constructor, and this one sets
        /// nothing, so fields start at 0 or null.
        /// </summary>
        public StkColetaItemModel()
        {
        }

        #region Propriedades

        private int _IdColetaItem;
        /// <summary>
        /// There is no [AutoIncrement], so the caller must set IdColetaItem before inserting, and
        /// an insert fails if the key value is already in the table.
        /// </summary>
        [PrimaryKey]
        [Column("ID_COLETA_ITEM")]
        public int IdColetaItem
        {
            get => _IdColetaItem;
            set => SetProperty(ref _IdColetaItem, value);
        }

        private int _IdColeta;
        /// <summary>
        /// This is the same column name as the key of STK_COLETA, but no foreign key is declared,
        /// so the link holds only by matching values.
        /// </summary>
        [Column("ID_COLETA")]
        public int IdColeta
        {
            get => _IdColeta;
            set => SetProperty(ref _IdColeta, value);
        }

        private int _IdSku;
        [Column("ID_SKU")]
        public int IdSku
        {
            get => _IdSku;
            set => SetProperty(ref _IdSku, value);
        }

        private decimal _QtdeColetada;
        [Column("QTDE_COLETADA")]
        public decimal QtdeColetada
        {
            get => _QtdeColetada;
            set
            {
                // A negative input is clamped to zero before it is stored, so -3 becomes 0 while
                // 2.5 stays 2.5. sqlite-net fills loaded rows through this setter, so a negative
                // value read from the column also becomes 0.
                if (value < 0)
                    value = 0;

                SetProperty(ref _QtdeColetada, value);
            }
        }

        private int _LxStatusColetaItem;
        [Column("LX_STATUS_COLETA_ITEM")]
        public int LxStatusColetaItem
        {
            get => _LxStatusColetaItem;
            set => SetProperty(ref _LxStatusColetaItem, value);
        }

        private int? _IdStkLote;
        /// <summary>
        /// This is nullable, so a row can have no lot or location, and sqlite-net writes null as
        /// SQL NULL.
        /// </summary>
        [Column("ID_STK_LOTE")]
        public int? IdStkLote
        {
            get => _IdStkLote;
            set => SetProperty(ref _IdStkLote, value);
        }

        private int? _IdStkLocalizacao;
        [Column("ID_STK_LOCALIZACAO")]
        public int? IdStkLocalizacao
        {
            get => _IdStkLocalizacao;
            set => SetProperty(ref _IdStkLocalizacao, value);
        }

        private string _NumeroSerie;
        [Column("NUMERO_SERIE")]
        public string NumeroSerie
        {
            get => _NumeroSerie;
            set => SetProperty(ref _NumeroSerie, value);
        }

        private string _ObsItem;
        [Column("OBS_ITEM")]
        public string ObsItem
        {
            get => _ObsItem;
            set => SetProperty(ref _ObsItem, value);
        }

        private string _CodigoEpc;
        [Column("CODIGO_EPC")]
        public string CodigoEpc
        {
            get => _CodigoEpc;
            set => SetProperty(ref _CodigoEpc, value);
        }

        private string _ObservacaoEpc;
        [Column("OBSERVACAO_EPC")]
        public string ObservacaoEpc
        {
            get => _ObservacaoEpc;
            set => SetProperty(ref _ObservacaoEpc, value);
        }

        #endregion

    }
}
