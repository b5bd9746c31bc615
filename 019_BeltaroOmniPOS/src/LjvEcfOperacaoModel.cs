/*
 * Maps LJV_ECF_OPERACAO rows through sqlite-net, keyed by the Guid IdEcfOperacao, and the class
 * carries the CustomHash attribute. Ten properties, from Ecf through Cancelado, carry
 * CustomHashOrder 1 to 10 in declaration order, while the ids, LxStatusRegistro and LxHash carry
 * none. IdEcf has the same name and Guid type as the key of LjvEcfModel, but no attribute declares
 * a relation, so nothing in this class makes sure a matching row exists. Setters forward to the
 * base class's SetProperty with each property's nameof name.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_OPERACAO")]
    [CustomHash]
    public class LjvEcfOperacaoModel : ModelBase<LjvEcfOperacaoModel>
    {
        #region Properties
        private Guid _IdEcfOperacao;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ECF_OPERACAO")]
        public Guid IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set { base.SetProperty(ref _IdEcfOperacao, value, nameof(IdEcfOperacao)); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { base.SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        }

        /// <summary>
        /// IdCaixaCtrl is a nullable Guid, so a row may have none. IdEcf is a non-nullable Guid and
        /// always holds some value.
        /// </summary>
        private Guid? _IdCaixaCtrl;
        [Column("ID_CAIXA_CTRL")]
        public Guid? IdCaixaCtrl
        {
            get { return _IdCaixaCtrl; }
            set { base.SetProperty(ref _IdCaixaCtrl, value, nameof(IdCaixaCtrl)); }
        }

        private Guid _IdEcf;
        [Column("ID_ECF")]
        public Guid IdEcf
        {
            get { return _IdEcf; }
            set { base.SetProperty(ref _IdEcf, value, nameof(IdEcf)); }
        }

        private short _Ecf;
        [Column("ECF")]
        [CustomHashOrder(1)]
        public short Ecf
        {
            get { return _Ecf; }
            set { base.SetProperty(ref _Ecf, value, nameof(Ecf)); }
        }

        private string _DenominacaoDocumento;
        [Column("DENOMINACAO_DOCUMENTO")]
        [CustomHashOrder(2)]
        public string DenominacaoDocumento
        {
            get { return _DenominacaoDocumento; }
            set { base.SetProperty(ref _DenominacaoDocumento, value, nameof(DenominacaoDocumento)); }
        }

        /// <summary>
        /// The six counters Coo through Crz are nullable ints, so each can be null on its own. Ecf,
        /// a short, always holds a number.
        /// </summary>
        private int? _Coo;
        [Column("COO")]
        [CustomHashOrder(3)]
        public int? Coo
        {
            get { return _Coo; }
            set { base.SetProperty(ref _Coo, value, nameof(Coo)); }
        }

        private int? _Ccf;
        [Column("CCF")]
        [CustomHashOrder(4)]
        public int? Ccf
        {
            get { return _Ccf; }
            set { base.SetProperty(ref _Ccf, value, nameof(Ccf)); }
        }

        private int? _Gnf;
        [Column("GNF")]
        [CustomHashOrder(5)]
        public int? Gnf
        {
            get { return _Gnf; }
            set { base.SetProperty(ref _Gnf, value, nameof(Gnf)); }
        }

        private int? _Cdc;
        [Column("CDC")]
        [CustomHashOrder(6)]
        public int? Cdc
        {
            get { return _Cdc; }
            set { base.SetProperty(ref _Cdc, value, nameof(Cdc)); }
        }

        private int? _Grg;
        [Column("GRG")]
        [CustomHashOrder(7)]
        public int? Grg
        {
            get { return _Grg; }
            set { base.SetProperty(ref _Grg, value, nameof(Grg)); }
        }

        private int? _Crz;
        [Column("CRZ")]
        [CustomHashOrder(8)]
        public int? Crz
        {
            get { return _Crz; }
            set { base.SetProperty(ref _Crz, value, nameof(Crz)); }
        }

        /// <summary>
        /// DataHoraEmissao is a non-nullable DateTime, so a new instance holds DateTime.MinValue
        /// until it is set.
        /// </summary>
        private DateTime _DataHoraEmissao;
        [Column("DATA_HORA_EMISSAO")]
        [CustomHashOrder(9)]
        public DateTime DataHoraEmissao
        {
            get { return _DataHoraEmissao; }
            set { base.SetProperty(ref _DataHoraEmissao, value, nameof(DataHoraEmissao)); }
        }

        /// <summary>
        /// Cancelado is the last tagged property, at order 10. A bool cannot be null, so a new
        /// instance starts at false.
        /// </summary>
        private bool _Cancelado;
        [Column("CANCELADO")]
        [CustomHashOrder(10)]
        public bool Cancelado
        {
            get { return _Cancelado; }
            set { base.SetProperty(ref _Cancelado, value, nameof(Cancelado)); }
        }

        private byte _LxStatusRegistro;
        [Column("LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set { base.SetProperty(ref _LxStatusRegistro, value, nameof(LxStatusRegistro)); }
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
