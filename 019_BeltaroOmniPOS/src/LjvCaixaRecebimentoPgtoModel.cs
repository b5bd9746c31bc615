/*
 * Maps one row of LJV_CAIXA_RECEBIMENTO_PGTO, tied to a receipt through IdCaixaRecebimento, which
 * shares its column name and Guid type with the key of LjvCaixaRecebimentoModel. As in the other
 * models, every property stores into a private field through SetProperty from ModelBase and has no
 * validation. Bank and cheque columns, card and TEF columns, and currency columns sit side by side
 * in one row. The class does not choose which of them apply to a given row; that depends only on
 * what the code filling the row assigns.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CAIXA_RECEBIMENTO_PGTO")]
    public class LjvCaixaRecebimentoPgtoModel : ModelBase<LjvCaixaRecebimentoPgtoModel>
    {
        private Guid _IdCaixaRecebimentoPgto;
        /// <summary>
        /// This Guid key is marked AutoIncrement, so sqlite-net generates the Guid at insert rather
        /// than SQLite assigning an integer.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Column("ID_CAIXA_RECEBIMENTO_PGTO")]
        public Guid IdCaixaRecebimentoPgto
        {
            get { return _IdCaixaRecebimentoPgto; }
            set { SetProperty(ref _IdCaixaRecebimentoPgto, value); }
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

        /// <summary>
        /// LxIdTipoPgto is a non-nullable byte, so it holds 0 to 255 and reads 0 when never set. In
        /// LjvCondicaoPagamentoModel and LjvCondicaoPagamentoParcelaModel the same column is byte?,
        /// so copying from those models needs an explicit cast, which throws
        /// InvalidOperationException when the source is null.
        /// </summary>
        private byte _LxIdTipoPgto;
        [Column("LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set { SetProperty(ref _LxIdTipoPgto, value); }
        }

        private short? _IdAdmCartao;
        [Column("ID_ADM_CARTAO")]
        public short? IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set { SetProperty(ref _IdAdmCartao, value); }
        }

        private short? _IdMoedaIndicador;
        [Column("ID_MOEDA_INDICADOR")]
        public short? IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set { SetProperty(ref _IdMoedaIndicador, value); }
        }

        /// <summary>
        /// IdEcfOperacao is the only nullable Guid in this class, so a row can be stored with no
        /// value here.
        /// </summary>
        private Guid? _IdEcfOperacao;
        [Column("ID_ECF_OPERACAO")]
        public Guid? IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set { SetProperty(ref _IdEcfOperacao, value); }
        }

        private decimal? _Valor;
        [Column("VALOR")]
        public decimal? Valor
        {
            get { return _Valor; }
            set { SetProperty(ref _Valor, value); }
        }

        private DateTime _Vencimento;
        [Column("VENCIMENTO")]
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set { SetProperty(ref _Vencimento, value); }
        }

        /// <summary>
        /// Banco, Agencia, ContaCorrente, NumeroTitulo and ChequeDigito are plain strings with no
        /// length or format check, so they are written exactly as the caller sets them.
        /// </summary>
        private string _Banco;
        [Column("BANCO")]
        public string Banco
        {
            get { return _Banco; }
            set { SetProperty(ref _Banco, value); }
        }

        private string _Agencia;
        [Column("AGENCIA")]
        public string Agencia
        {
            get { return _Agencia; }
            set { SetProperty(ref _Agencia, value); }
        }

        private string _ContaCorrente;
        [Column("CONTA_CORRENTE")]
        public string ContaCorrente
        {
            get { return _ContaCorrente; }
            set { SetProperty(ref _ContaCorrente, value); }
        }

        private string _NumeroTitulo;
        [Column("NUMERO_TITULO")]
        public string NumeroTitulo
        {
            get { return _NumeroTitulo; }
            set { SetProperty(ref _NumeroTitulo, value); }
        }

        private string _ChequeDigito;
        [Column("CHEQUE_DIGITO")]
        public string ChequeDigito
        {
            get { return _ChequeDigito; }
            set { SetProperty(ref _ChequeDigito, value); }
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


        /// <summary>
        /// ParcelasCartao is a non-nullable short, so an unset row stores 0 rather than null, and
        /// the type caps the count at 32767.
        /// </summary>
        private short _ParcelasCartao;
        [Column("PARCELAS_CARTAO")]
        public short ParcelasCartao
        {
            get { return _ParcelasCartao; }
            set { SetProperty(ref _ParcelasCartao, value); }
        }


        /// <summary>
        /// Troco, Cotacao and ValorMoeda are independent nullable columns. Nothing here derives
        /// ValorMoeda from Valor and Cotacao, or Troco from Valor, so each holds only what the
        /// caller assigns.
        /// </summary>
        private decimal? _Troco;
        [Column("TROCO")]
        public decimal? Troco
        {
            get { return _Troco; }
            set { SetProperty(ref _Troco, value); }
        }


        private decimal? _Cotacao;
        [Column("COTACAO")]
        public decimal? Cotacao
        {
            get { return _Cotacao; }
            set { SetProperty(ref _Cotacao, value); }
        }

        private decimal? _ValorMoeda;
        [Column("VALOR_MOEDA")]
        public decimal? ValorMoeda
        {
            get { return _ValorMoeda; }
            set { SetProperty(ref _ValorMoeda, value); }
        }

    }
}
