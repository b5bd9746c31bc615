/*
 * Maps one row of LJV_CAIXA_RECEBIMENTO with the same sqlite-net attribute pattern, and each
 * property writes through SetProperty from ModelBase. Its Guid key IdCaixaRecebimento is the value
 * that LjvCaixaRecebimentoDocModel and LjvCaixaRecebimentoPgtoModel hold in their columns of the
 * same name. Because those tables have their own keys, one receipt row can be matched to any
 * number of their rows. IdCaixaLancamento points outward in the same way, to a table that no type
 * here declares.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CAIXA_RECEBIMENTO")]
    public class LjvCaixaRecebimentoModel : ModelBase<LjvCaixaRecebimentoModel>
    {
        private Guid _IdCaixaRecebimento;
        /// <summary>
        /// As in the other receipt models, the Guid key is marked AutoIncrement so that sqlite-net,
        /// not SQLite, supplies the Guid at insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Column("ID_CAIXA_RECEBIMENTO")]
        public Guid IdCaixaRecebimento
        {
            get { return _IdCaixaRecebimento; }
            set { SetProperty(ref _IdCaixaRecebimento, value); }
        }

        private Guid _IdCaixaLancamento;
        [Column("ID_CAIXA_LANCAMENTO")]
        public Guid IdCaixaLancamento
        {
            get { return _IdCaixaLancamento; }
            set { SetProperty(ref _IdCaixaLancamento, value); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty(ref _IdBeltaro, value); }
        }

        /// <summary>
        /// IdCrmPfj, IdMoedaIndicador and IdAdmCartao are nullable, so a receipt may leave any of
        /// them unset, while the int IdBeltaro always holds a value.
        /// </summary>
        private int? _IdCrmPfj;
        [Column("ID_CRM_PFJ")]
        public int? IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set { SetProperty(ref _IdCrmPfj, value); }
        }

        private short? _IdMoedaIndicador;
        [Column("ID_MOEDA_INDICADOR")]
        public short? IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set { SetProperty(ref _IdMoedaIndicador, value); }
        }

        private short? _IdAdmCartao;
        [Column("ID_ADM_CARTAO")]
        public short? IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set { SetProperty(ref _IdAdmCartao, value); }
        }

        private string _LxCodTefRede;
        [Column("LX_COD_TEF_REDE")]
        public string LxCodTefRede
        {
            get { return _LxCodTefRede; }
            set { SetProperty(ref _LxCodTefRede, value); }
        }

        /// <summary>
        /// Amounts are kept exactly as assigned: no property here adds ValorEncargo to
        /// ValorOriginal or subtracts ValorDesconto from it to reach ValorTotal.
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
    }
}
