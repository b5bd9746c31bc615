/*
 * Maps LJV_CONDICAO_PAGAMENTO_PARCELA rows, each carrying an IdCondicaoPagamento and a Parcela
 * number, both marked PrimaryKey. Each row also holds an optional day offset, a percentage, and
 * optional LxIdTipoPgto and IdAdmCartao values, all stored through SetProperty from ModelBase.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CONDICAO_PAGAMENTO_PARCELA")]
    public class LjvCondicaoPagamentoParcelaModel : ModelBase<LjvCondicaoPagamentoParcelaModel>
    {

        private int _IdCondicaoPagamento;
        [PrimaryKey]
        [Column("ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set { SetProperty(ref _IdCondicaoPagamento, value); }
        }

        private int _Parcela;
        [PrimaryKey]
        [Column("PARCELA")]
        public int Parcela
        {
            get { return _Parcela; }
            set { SetProperty(ref _Parcela, value); }
        }


        private int? _DiasDaData;
        [Column("DIAS_DA_DATA")]
        public int? DiasDaData
        {
            get { return _DiasDaData; }
            set { SetProperty(ref _DiasDaData, value); }
        }


        /// <summary>
        /// Porcentagem is non-nullable and initialized to 0, which is the decimal default, so every
        /// row has a percentage. The class does not check that the percentages across one
        /// condition's rows add up to any total.
        /// </summary>
        private decimal _Porcentagem = 0;
        [Column("PORCENTAGEM")]
        public decimal Porcentagem
        {
            get { return _Porcentagem; }
            set { SetProperty(ref _Porcentagem, value); }
        }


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

    }
}
