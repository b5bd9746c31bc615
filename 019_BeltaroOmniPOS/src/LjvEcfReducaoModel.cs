/*
 * Maps LJV_ECF_REDUCAO rows through sqlite-net, keyed by the Guid IdEcfReducao.
 * LjvEcfReducaoNaoFiscalModel, LjvEcfReducaoPgtoModel and LjvEcfReducaoTotalizadorModel each
 * repeat that Guid as a plain IdEcfReducao column. Unlike LjvEcfModel and LjvEcfOperacaoModel,
 * this class has no CustomHash attribute and no CustomHashOrder tags, yet it still has an LxHash
 * column. Values come in pairs, CooInicial with CooFinal and GtInicial with GtFinal, and nothing
 * in the class compares the two members of a pair. Setters forward to SetProperty with nameof
 * names.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF_REDUCAO")]
    public class LjvEcfReducaoModel : ModelBase<LjvEcfReducaoModel>
    {
        #region Properties
        private Guid _IdEcfReducao;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ECF_REDUCAO")]
        public Guid IdEcfReducao
        {
            get { return _IdEcfReducao; }
            set { base.SetProperty(ref _IdEcfReducao, value, nameof(IdEcfReducao)); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { base.SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        }

        private DateTime _DataMovimento;
        [Column("DATA_MOVIMENTO")]
        public DateTime DataMovimento
        {
            get { return _DataMovimento; }
            set { base.SetProperty(ref _DataMovimento, value, nameof(DataMovimento)); }
        }

        /// <summary>
        /// Cro is a short, so it holds -32,768 to 32,767, a narrower range than the int counters
        /// below it.
        /// </summary>
        private short _Cro;
        [Column("CRO")]
        public short Cro
        {
            get { return _Cro; }
            set { base.SetProperty(ref _Cro, value, nameof(Cro)); }
        }

        /// <summary>
        /// CooInicial and CooFinal are non-nullable ints that start at 0, so an unset pair reads as
        /// 0 and 0 rather than as missing.
        /// </summary>
        private int _CooInicial;
        [Column("COO_INICIAL")]
        public int CooInicial
        {
            get { return _CooInicial; }
            set { base.SetProperty(ref _CooInicial, value, nameof(CooInicial)); }
        }

        private int _CooFinal;
        [Column("COO_FINAL")]
        public int CooFinal
        {
            get { return _CooFinal; }
            set { base.SetProperty(ref _CooFinal, value, nameof(CooFinal)); }
        }

        /// <summary>
        /// The Gt pair and both Valor properties are nullable decimals, so each can be null apart
        /// from the int counters around them.
        /// </summary>
        private decimal? _GtInicial;
        [Column("GT_INICIAL")]
        public decimal? GtInicial
        {
            get { return _GtInicial; }
            set { base.SetProperty(ref _GtInicial, value, nameof(GtInicial)); }
        }

        private decimal? _GtFinal;
        [Column("GT_FINAL")]
        public decimal? GtFinal
        {
            get { return _GtFinal; }
            set { base.SetProperty(ref _GtFinal, value, nameof(GtFinal)); }
        }

        private decimal? _ValorVendaBruta;
        [Column("VALOR_VENDA_BRUTA")]
        public decimal? ValorVendaBruta
        {
            get { return _ValorVendaBruta; }
            set { base.SetProperty(ref _ValorVendaBruta, value, nameof(ValorVendaBruta)); }
        }

        private decimal? _ValorVendaLiquida;
        [Column("VALOR_VENDA_LIQUIDA")]
        public decimal? ValorVendaLiquida
        {
            get { return _ValorVendaLiquida; }
            set { base.SetProperty(ref _ValorVendaLiquida, value, nameof(ValorVendaLiquida)); }
        }

        /// <summary>
        /// GnfCancelado and CcfCancelado are plain ints, so unlike the decimals above they cannot
        /// be null and read 0 when unset.
        /// </summary>
        private int _GnfCancelado;
        [Column("GNF_CANCELADO")]
        public int GnfCancelado
        {
            get { return _GnfCancelado; }
            set { base.SetProperty(ref _GnfCancelado, value, nameof(GnfCancelado)); }
        }

        private int _CcfCancelado;
        [Column("CCF_CANCELADO")]
        public int CcfCancelado
        {
            get { return _CcfCancelado; }
            set { base.SetProperty(ref _CcfCancelado, value, nameof(CcfCancelado)); }
        }

        /// <summary>
        /// LxOrigemMovimento is a byte, like LxStatusRegistro, and takes 0 to 255; nothing in this
        /// class maps those numbers to names.
        /// </summary>
        private byte _LxOrigemMovimento;
        [Column("LX_ORIGEM_MOVIMENTO")]
        public byte LxOrigemMovimento
        {
            get { return _LxOrigemMovimento; }
            set { base.SetProperty(ref _LxOrigemMovimento, value, nameof(LxOrigemMovimento)); }
        }

        /// <summary>
        /// Obs is the only string column besides LxHash and may be null.
        /// </summary>
        private string _Obs;
        [Column("OBS")]
        public string Obs
        {
            get { return _Obs; }
            set { base.SetProperty(ref _Obs, value, nameof(Obs)); }
        }

        private byte _LxStatusRegistro;
        [Column("LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set { base.SetProperty(ref _LxStatusRegistro, value, nameof(LxStatusRegistro)); }
        }

        /// <summary>
        /// LxHash is a column here even though the class has no CustomHash attribute.
        /// </summary>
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
