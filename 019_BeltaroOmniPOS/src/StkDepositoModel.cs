/*
 * Maps one STK_DEPOSITO row for sqlite-net: an id tied to an IdLoja, code and description text,
 * two control flags and four coordinate labels named A to D. Every setter passes its value to
 * SetProperty in ModelBase without any checks.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;

    [Table("STK_DEPOSITO")]
    public class StkDepositoModel : ModelBase<StkDepositoModel>
    {
        #region Propriedades

        private int _IdStkDeposito;
        /// <summary>
        /// The caller assigns this key, since there is no [AutoIncrement]. STK_ROMANEIO_AJUSTE
        /// refers to it through its own ID_STK_DEPOSITO column, matched by value only.
        /// </summary>
        [PrimaryKey]
        [Column("ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get => _IdStkDeposito;
            set => SetProperty(ref _IdStkDeposito, value);
        }

        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja
        {
            get => _IdLoja;
            set => SetProperty(ref _IdLoja, value);
        }

        private string _CodDeposito;
        [Column("COD_DEPOSITO")]
        public string CodDeposito
        {
            get => _CodDeposito;
            set => SetProperty(ref _CodDeposito, value);
        }

        private string _DescDeposito;
        [Column("DESC_DEPOSITO")]
        public string DescDeposito
        {
            get => _DescDeposito;
            set => SetProperty(ref _DescDeposito, value);
        }

        private bool _CtrlStkLocalizacao;
        /// <summary>
        /// sqlite-net stores bool columns as the integers 0 or 1. Nothing in this class ties these
        /// flags to the nullable lot and location ids of STK_COLETA_ITEM, so any such rule must
        /// live in the code that reads them.
        /// </summary>
        [Column("CTRL_STK_LOCALIZACAO")]
        public bool CtrlStkLocalizacao
        {
            get => _CtrlStkLocalizacao;
            set => SetProperty(ref _CtrlStkLocalizacao, value);
        }

        private bool _CtrlStkLote;
        [Column("CTRL_STK_LOTE")]
        public bool CtrlStkLote
        {
            get => _CtrlStkLote;
            set => SetProperty(ref _CtrlStkLote, value);
        }

        private string _DescCoordenadaA;
        /// <summary>
        /// These are four separate string columns rather than a collection. Each one may be null on
        /// its own, and nothing here requires them to be filled in order from A to D.
        /// </summary>
        [Column("DESC_COORDENADA_A")]
        public string DescCoordenadaA
        {
            get => _DescCoordenadaA;
            set => SetProperty(ref _DescCoordenadaA, value);
        }

        private string _DescCoordenadaB;
        [Column("DESC_COORDENADA_B")]
        public string DescCoordenadaB
        {
            get => _DescCoordenadaB;
            set => SetProperty(ref _DescCoordenadaB, value);
        }

        private string _DescCoordenadaC;
        [Column("DESC_COORDENADA_C")]
        public string DescCoordenadaC
        {
            get => _DescCoordenadaC;
            set => SetProperty(ref _DescCoordenadaC, value);
        }

        private string _DescCoordenadaD;
        [Column("DESC_COORDENADA_D")]
        public string DescCoordenadaD
        {
            get => _DescCoordenadaD;
            set => SetProperty(ref _DescCoordenadaD, value);
        }

        #endregion

    }
}
