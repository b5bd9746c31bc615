/*
 * Maps one row of LJV_CONDICAO_PAGAMENTO, whose key column name ID_CONDICAO_PAGAMENTO is reused by
 * LjvCondicaoPagamentoLimiteLojaModel and LjvCondicaoPagamentoParcelaModel. Properties only store
 * values through SetProperty from ModelBase. Activation dates, value and installment bounds, a
 * discount percentage and due-day settings are all kept exactly as assigned. No member applies
 * them or checks them against each other.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CONDICAO_PAGAMENTO")]
    public class LjvCondicaoPagamentoModel : ModelBase<LjvCondicaoPagamentoModel>
    {

        private int _IdCondicaoPagamento;
        /// <summary>
        /// Unlike the Guid keys in the receipt models, this key is an int marked AutoIncrement.
        /// SQLite assigns it on insert, and sqlite-net then writes the new row id back into the
        /// object.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Column("ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set { SetProperty(ref _IdCondicaoPagamento, value); }
        }


        /// <summary>
        /// LxIdTipoPgto and IdAdmCartao are nullable here, so a row may leave either unset.
        /// </summary>
        private byte? _LxIdTipoPgto;
        [Column("LX_ID_TIPO_PGTO")]
        public byte? LxIdTipoPgto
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


        private string _CodigoCondPagto;
        [Column("CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            get { return _CodigoCondPagto; }
            set { SetProperty(ref _CodigoCondPagto, value); }
        }


        private string _DescCondicaoPgto;
        [Column("DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get { return _DescCondicaoPgto; }
            set { SetProperty(ref _DescCondicaoPgto, value); }
        }


        /// <summary>
        /// DataAtivar and DataDesativar are both nullable and are not compared with each other.
        /// Either end of the window may be absent, and nothing ensures that DataAtivar comes first.
        /// </summary>
        private DateTime? _DataAtivar;
        [Column("DATA_ATIVAR")]
        public DateTime? DataAtivar
        {
            get { return _DataAtivar; }
            set { SetProperty(ref _DataAtivar, value); }
        }


        private DateTime? _DataDesativar;
        [Column("DATA_DESATIVAR")]
        public DateTime? DataDesativar
        {
            get { return _DataDesativar; }
            set { SetProperty(ref _DataDesativar, value); }
        }


        private decimal? _ValorMinimo;
        [Column("VALOR_MINIMO")]
        public decimal? ValorMinimo
        {
            get { return _ValorMinimo; }
            set { SetProperty(ref _ValorMinimo, value); }
        }

        private decimal? _ValorMaximo;
        [Column("VALOR_MAXIMO")]
        public decimal? ValorMaximo
        {
            get { return _ValorMaximo; }
            set { SetProperty(ref _ValorMaximo, value); }
        }

        /// <summary>
        /// PorcDescontoTotal is stored as a plain decimal?. The class does not fix whether 10 means
        /// ten percent or some other scale, and it applies the value nowhere.
        /// </summary>
        private decimal? _PorcDescontoTotal;
        [Column("PORC_DESCONTO_TOTAL")]
        public decimal? PorcDescontoTotal
        {
            get { return _PorcDescontoTotal; }
            set { SetProperty(ref _PorcDescontoTotal, value); }
        }


        private DateTime? _DataCriacao;
        [Column("DATA_CRIACAO")]
        public DateTime? DataCriacao
        {
            get { return _DataCriacao; }
            set { SetProperty(ref _DataCriacao, value); }
        }


        private short? _ParcelasMinimo;
        [Column("PARCELAS_MINIMO")]
        public short? ParcelasMinimo
        {
            get { return _ParcelasMinimo; }
            set { SetProperty(ref _ParcelasMinimo, value); }
        }

        private short? _ParcelasMaximo;
        [Column("PARCELAS_MAXIMO")]
        public short? ParcelasMaximo
        {
            get { return _ParcelasMaximo; }
            set { SetProperty(ref _ParcelasMaximo, value); }
        }

        /// <summary>
        /// ParcelasSugestao sits beside ParcelasMinimo and ParcelasMaximo, with no check that it
        /// falls between them.
        /// </summary>
        private short? _ParcelasSugestao;
        [Column("PARCELAS_SUGESTAO")]
        public short? ParcelasSugestao
        {
            get { return _ParcelasSugestao; }
            set { SetProperty(ref _ParcelasSugestao, value); }
        }

        /// <summary>
        /// The due-date fields are int counts held apart from any date. Turning DiasVencimento,
        /// DiasEntreParcelas or DiaVencimentoFixo into actual dates is not done in this class.
        /// </summary>
        private int? _DiasVencimento;
        [Column("DIAS_VENCIMENTO")]
        public int? DiasVencimento
        {
            get { return _DiasVencimento; }
            set { SetProperty(ref _DiasVencimento, value); }
        }

        private int? _DiasEntreParcelas;
        [Column("DIAS_ENTRE_PARCELAS")]
        public int? DiasEntreParcelas
        {
            get { return _DiasEntreParcelas; }
            set { SetProperty(ref _DiasEntreParcelas, value); }
        }

        private int? _ToleranciaVencimento;
        [Column("TOLERANCIA_VENCIMENTO")]
        public int? ToleranciaVencimento
        {
            get { return _ToleranciaVencimento; }
            set { SetProperty(ref _ToleranciaVencimento, value); }
        }

        private decimal? _ToleranciaPorcentagem;
        [Column("TOLERANCIA_PORCENTAGEM")]
        public decimal? ToleranciaPorcentagem
        {
            get { return _ToleranciaPorcentagem; }
            set { SetProperty(ref _ToleranciaPorcentagem, value); }
        }

        private int? _DiaVencimentoFixo;
        [Column("DIA_VENCIMENTO_FIXO")]
        public int? DiaVencimentoFixo
        {
            get { return _DiaVencimentoFixo; }
            set { SetProperty(ref _DiaVencimentoFixo, value); }
        }
    }
}
