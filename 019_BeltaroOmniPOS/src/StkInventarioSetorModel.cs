/*
 * Maps one STK_INVENTARIO_SETOR row for sqlite-net, keyed by IdInventarioSetor and linked by value
 * to an IdStkRomaneio, with optional number and count fields and an enum status. Every setter
 * passes its value to SetProperty in ModelBase.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;

    [Table("STK_INVENTARIO_SETOR")]
    public class StkInventarioSetorModel : ModelBase<StkInventarioSetorModel>
    {
        #region Propriedades

        private int _IdInventarioSetor;
        [PrimaryKey]
        [Column("ID_INVENTARIO_SETOR")]
        public int IdInventarioSetor
        {
            get => _IdInventarioSetor;
            set => SetProperty(ref _IdInventarioSetor, value);
        }

        private int _IdStkRomaneio;
        [Column("ID_STK_ROMANEIO")]
        public int IdStkRomaneio
        {
            get => _IdStkRomaneio;
            set => SetProperty(ref _IdStkRomaneio, value);
        }

        private int? _NumeroSetor;
        [Column("NUMERO_SETOR")]
        public int? NumeroSetor
        {
            get => _NumeroSetor;
            set => SetProperty(ref _NumeroSetor, value);
        }

        private string _DescSetor;
        [Column("DESC_SETOR")]
        public string DescSetor
        {
            get => _DescSetor;
            set => SetProperty(ref _DescSetor, value);
        }

        private string _ObsSetor;
        [Column("OBS_SETOR")]
        public string ObsSetor
        {
            get => _ObsSetor;
            set => SetProperty(ref _ObsSetor, value);
        }

        private int? _NumeroContagens;
        /// <summary>
        /// This is nullable here, while STK_ROMANEIO_AJUSTE keeps NUMERO_CONTAGENS as a
        /// non-nullable int, so code copying between the two must decide what null becomes.
        /// </summary>
        [Column("NUMERO_CONTAGENS")]
        public int? NumeroContagens
        {
            get => _NumeroContagens;
            set => SetProperty(ref _NumeroContagens, value);
        }

        private LxStatusInventarioSetorEnum _LxStatusInventarioSetor;
        /// <summary>
        /// By default sqlite-net stores enum properties as their integer values, so reordering or
        /// renumbering LxStatusInventarioSetorEnum changes how saved rows read back.
        /// </summary>
        [Column("LX_STATUS_INVENTARIO_SETOR")]
        public LxStatusInventarioSetorEnum LxStatusInventarioSetor
        {
            get => _LxStatusInventarioSetor;
            set => SetProperty(ref _LxStatusInventarioSetor, value);
        }

        #endregion

    }
}
