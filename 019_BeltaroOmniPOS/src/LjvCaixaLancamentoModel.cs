using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Model que representa a entidade dos lançamentos de Caixas (LJV_CAIXA_LANCAMENTO).
    /// </summary>
    [SQLite.Table("LJV_CAIXA_LANCAMENTO")]
    public class LjvCaixaLancamentoModel : ModelBase<LjvCaixaLancamentoModel>
    {
        #region Propriedades

        /// <summary>
        /// Each row is one register entry, such as cash-in or cash-out, tied to its session by
        /// IdCaixaCtrl. A cancellation is recorded on the row itself through Cancelado,
        /// CanceladoEcf and DataHoraCancelamento. With AutoIncrement on the Guid key, sqlite-net
        /// generates the key on insert when none was assigned.
        /// </summary>
        private Guid _IdCaixaLancamento;
        /// <summary>
        /// Identificador sequencial do registro na tabela.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Column("ID_CAIXA_LANCAMENTO")]
        public Guid IdCaixaLancamento
        {
            get { return _IdCaixaLancamento; }
            set { this.SetProperty(ref this._IdCaixaLancamento, value); }

        }

        private Guid _IdCaixaCtrl;
        /// <summary>
        /// Chave Extrangeira do Caixa, origem do Movimento.
        /// </summary>
        [Column("ID_CAIXA_CTRL")]
        public Guid IdCaixaCtrl
        {
            get { return _IdCaixaCtrl; }
            set { this.SetProperty(ref this._IdCaixaCtrl, value); }
        }

        private int _IdBeltaro;
        /// <summary>
        /// Identificador do registro na tabela de origem do Beltaro Varejo.
        /// </summary>
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { this.SetProperty(ref this._IdBeltaro, value); }
        }

        private short _IdLancamentoTipo;
        /// <summary>
        /// Identificador do tipo de lançamento do caixa.
        /// </summary>
        [Column("ID_LANCAMENTO_TIPO")]
        public short IdLancamentoTipo
        {
            get { return _IdLancamentoTipo; }
            set { this.SetProperty(ref this._IdLancamentoTipo, value); }
        }

        private Guid? _IdEcfOperacao;
        /// <summary>
        /// Identificador de chave extrangeira do movimento.
        /// </summary>
        [Column("ID_ECF_OPERACAO")]
        public Guid? IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set { this.SetProperty(ref this._IdEcfOperacao, value); }
        }

        /// <summary>
        /// This is nullable, so an entry can be saved without a payment type.
        /// </summary>
        private byte? _LxIdTipoPgto;
        /// <summary>
        /// Indica que a entrada é em Dinheiro.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO")]
        public byte? LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set { this.SetProperty(ref this._LxIdTipoPgto, value); }
        }

        private DateTime? _DataHoraLancamento;
        /// <summary>
        /// Data/hora do lançamento.
        /// </summary>
        [Column("DATA_HORA_LANCAMENTO")]
        public DateTime? DataHoraLancamento
        {
            get { return _DataHoraLancamento; }
            set { this.SetProperty(ref this._DataHoraLancamento, value); }
        }

        /// <summary>
        /// Nullable and stored through sqlite-net's REAL mapping for decimal, so the amount comes
        /// back after a round trip through double.
        /// </summary>
        private decimal? _Valor;
        /// <summary>
        /// Valor do lançamento.
        /// </summary>
        [Column("VALOR")]
        public decimal? Valor
        {
            get { return _Valor; }
            set { this.SetProperty(ref this._Valor, value); }
        }

        private string _Historico;
        /// <summary>
        /// Historico do lançamento.
        /// </summary>
        [Column("HISTORICO")]
        public string Historico
        {
            get { return _Historico; }
            set { this.SetProperty(ref this._Historico, value); }
        }

        /// <summary>
        /// Cancelado, CanceladoEcf and DataHoraCancelamento are independent columns, and no setter
        /// here changes one when another changes. The caller must set them together for a cancelled
        /// entry to be consistent. sqlite-net stores both flags as 0 or 1.
        /// </summary>
        private bool _Cancelado;
        /// <summary>
        /// Identificador de lançamento cancelado.
        /// </summary>
        [Column("CANCELADO")]
        public bool Cancelado
        {
            get { return _Cancelado; }
            set { this.SetProperty(ref this._Cancelado, value); }
        }

        private bool _CanceladoEcf;
        /// <summary>
        /// Indica se o registro foi cancelado no ECF/emissor fiscal.
        /// </summary>
        [Column("CANCELADO_ECF")]
        public bool CanceladoEcf
        {
            get { return _CanceladoEcf; }
            set { this.SetProperty(ref this._CanceladoEcf, value); }
        }

        private DateTime? _DataHoraCancelamento;
        /// <summary>
        /// Data/hora de cancelamento do registro.
        /// </summary>
        [Column("DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento
        {
            get { return _DataHoraCancelamento; }
            set { this.SetProperty(ref this._DataHoraCancelamento, value); }
        }

        #endregion Propriedades
    }
}
