/*
 * Maps one row of the LJV_CAIXA_RECEBIMENTO_DOC table through sqlite-net attributes: Table names
 * the table, Column names each field's column, and the key carries PrimaryKey and AutoIncrement.
 * Each property keeps its value in a private backing field and writes it through SetProperty,
 * which is inherited from ModelBase, so no property holds logic of its own. IdCaixaRecebimento has
 * the same column name and Guid type as the key of LjvCaixaRecebimentoModel, which lets a row here
 * be matched to that receipt row. Nothing in this class checks that the receipt row exists.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CAIXA_RECEBIMENTO_DOC")]
    public class LjvCaixaRecebimentoDocModel : ModelBase<LjvCaixaRecebimentoDocModel>
    {
        private Guid _IdCaixaRecebimentoDoc;
        /// <summary>
        /// AutoIncrement on a Guid key makes sqlite-net produce the Guid itself when the row is
        /// inserted, instead of using a SQLite integer row counter.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Column("ID_CAIXA_RECEBIMENTO_DOC")]
        public Guid IdCaixaRecebimentoDoc
        {
            get { return _IdCaixaRecebimentoDoc; }
            set { SetProperty(ref _IdCaixaRecebimentoDoc, value); }
        }

        private Guid _IdCaixaRecebimento;
        [Column("ID_CAIXA_RECEBIMENTO")]
        public Guid IdCaixaRecebimento
        {
            get { return _IdCaixaRecebimento; }
            set { SetProperty(ref _IdCaixaRecebimento, value); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty(ref _IdBeltaro, value); }
        }

        private string _LxCodTefRede;
        [Column("LX_COD_TEF_REDE")]
        public string LxCodTefRede
        {
            get { return _LxCodTefRede; }
            set { SetProperty(ref _LxCodTefRede, value); }
        }

        /// <summary>
        /// Vencimento is a non-nullable DateTime, so a row that never sets it holds
        /// DateTime.MinValue rather than no date, unlike the nullable DataHoraTef further down.
        /// </summary>
        private DateTime _Vencimento;
        [Column("VENCIMENTO")]
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set { SetProperty(ref _Vencimento, value); }
        }

        /// <summary>
        /// The four amounts are decimal?, so null (no amount recorded) stays distinct from zero.
        /// The class stores ValorTotal as it is given and does not derive it from ValorOriginal,
        /// ValorEncargo or ValorDesconto.
        /// </summary>
        private decimal? _ValorOriginal;
        [Column("VALOR_ORIGINAL")]
        public decimal? ValorOriginal
        {
            get { return _ValorOriginal; }
            set { SetProperty(ref _ValorOriginal, value); }
        }

        private decimal? _ValorEncargo;
        [Column("VALOR_ENCARGO")]
        public decimal? ValorEncargo
        {
            get { return _ValorEncargo; }
            set { SetProperty(ref _ValorEncargo, value); }
        }

        private decimal? _ValorDesconto;
        [Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto
        {
            get { return _ValorDesconto; }
            set { SetProperty(ref _ValorDesconto, value); }
        }

        private decimal? _ValorTotal;
        [Column("VALOR_TOTAL")]
        public decimal? ValorTotal
        {
            get { return _ValorTotal; }
            set { SetProperty(ref _ValorTotal, value); }
        }

        private string _ChequeCartao;
        [Column("CHEQUE_CARTAO")]
        public string ChequeCartao
        {
            get { return _ChequeCartao; }
            set { SetProperty(ref _ChequeCartao, value); }
        }


        private string _IdRedeControladora;
        [Column("ID_REDE_CONTROLADORA")]
        public string IdRedeControladora
        {
            get { return _IdRedeControladora; }
            set { SetProperty(ref _IdRedeControladora, value); }
        }


        private string _IdBandeiraTef;
        [Column("ID_BANDEIRA_TEF")]
        public string IdBandeiraTef
        {
            get { return _IdBandeiraTef; }
            set { SetProperty(ref _IdBandeiraTef, value); }
        }


        /// <summary>
        /// NsuTef and the other TEF fields are plain strings with no length or format check, so
        /// whatever the caller assigns is written as is.
        /// </summary>
        private string _NsuTef;
        [Column("NSU_TEF")]
        public string NsuTef
        {
            get { return _NsuTef; }
            set { SetProperty(ref _NsuTef, value); }
        }


        private DateTime? _DataHoraTef;
        [Column("DATA_HORA_TEF")]
        public DateTime? DataHoraTef
        {
            get { return _DataHoraTef; }
            set { SetProperty(ref _DataHoraTef, value); }
        }

    }
}
