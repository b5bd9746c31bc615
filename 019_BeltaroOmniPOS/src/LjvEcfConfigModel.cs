/*
 * Maps LJV_ECF_CONFIG rows through sqlite-net, and the class carries the CustomHash attribute.
 * Seven properties, from NumeroUsuario to VersaoBiblioteca, carry CustomHashOrder numbers 1 to 7
 * in declaration order. IdEcf, IdEcfConfig, IdBeltaro, EstadoOperacao and LxHash carry none, and
 * LxHash is a plain string column like the others. Every setter forwards to the base class's
 * SetProperty with its nameof name, and the private fields are the only state.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_CONFIG")]
    [CustomHash]
    public class LjvEcfConfigModel : ModelBase<LjvEcfConfigModel>
    {
        #region Properties
        private Guid _IdEcf;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ECF")]
        public Guid IdEcf
        {
            get { return _IdEcf; }
            set { base.SetProperty(ref _IdEcf, value, nameof(IdEcf)); }
        }

        private short _IdEcfConfig;
        [PrimaryKey]
        [Column("ID_ECF_CONFIG")]
        public short IdEcfConfig
        {
            get { return _IdEcfConfig; }
            set { base.SetProperty(ref _IdEcfConfig, value, nameof(IdEcfConfig)); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { base.SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        }

        /// <summary>
        /// The CustomHashOrder values in this class run 1 to 7 with no gaps or repeats. A new
        /// tagged property would take 8 to keep that pattern, and renumbering one changes the
        /// position its attribute records.
        /// </summary>
        private short _NumeroUsuario;
        [CustomHashOrder(1)]
        [Column("NUMERO_USUARIO")]
        public short NumeroUsuario
        {
            get { return _NumeroUsuario; }
            set { base.SetProperty(ref _NumeroUsuario, value, nameof(NumeroUsuario)); }
        }

        private DateTime? _DataHoraUsuario;
        [CustomHashOrder(2)]
        [Column("DATA_HORA_USUARIO")]
        public DateTime? DataHoraUsuario
        {
            get { return _DataHoraUsuario; }
            set { base.SetProperty(ref _DataHoraUsuario, value, nameof(DataHoraUsuario)); }
        }

        private short _CroUsuario;
        [CustomHashOrder(3)]
        [Column("CRO_USUARIO")]
        public short CroUsuario
        {
            get { return _CroUsuario; }
            set { base.SetProperty(ref _CroUsuario, value, nameof(CroUsuario)); }
        }
        /// <summary>
        /// GtUsuario is the only decimal among the tagged properties. It is nullable, as are
        /// DataHoraUsuario and DataHoraSb, so these three can be null. NumeroUsuario and CroUsuario
        /// are shorts, which always hold a number and start at 0 on a new instance.
        /// </summary>
        private decimal? _GtUsuario;
        [CustomHashOrder(4)]
        [Column("GT_USUARIO")]
        public decimal? GtUsuario
        {
            get { return _GtUsuario; }
            set { base.SetProperty(ref _GtUsuario, value, nameof(GtUsuario)); }
        }

        private string _VersaoSb;
        [CustomHashOrder(5)]
        [Column("VERSAO_SB")]
        public string VersaoSb
        {
            get { return _VersaoSb; }
            set { base.SetProperty(ref _VersaoSb, value, nameof(VersaoSb)); }
        }

        private DateTime? _DataHoraSb;
        [CustomHashOrder(6)]
        [Column("DATA_HORA_SB")]
        public DateTime? DataHoraSb
        {
            get { return _DataHoraSb; }
            set { base.SetProperty(ref _DataHoraSb, value, nameof(DataHoraSb)); }
        }

        private string _VersaoBiblioteca;
        [CustomHashOrder(7)]
        [Column("VERSAO_BIBLIOTECA")]
        public string VersaoBiblioteca
        {
            get { return _VersaoBiblioteca; }
            set { base.SetProperty(ref _VersaoBiblioteca, value, nameof(VersaoBiblioteca)); }
        }

        /// <summary>
        /// EstadoOperacao is a nullable byte, so it holds either null or a value from 0 to 255.
        /// </summary>
        private byte? _EstadoOperacao;
        [Column("ESTADO_OPERACAO")]
        public byte? EstadoOperacao
        {
            get { return _EstadoOperacao; }
            set { base.SetProperty(ref _EstadoOperacao, value, nameof(EstadoOperacao)); }
        }

        private string _LxHash;
        [Column("LX_HASH")]
        public string LxHash
        {
            get { return _LxHash; }
            set { base.SetProperty(ref _LxHash, value, nameof(LxHash)); }
        }

        #endregion
    }

}
