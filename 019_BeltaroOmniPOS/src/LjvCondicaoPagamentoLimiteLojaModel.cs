/*
 * Maps LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA rows that pair an IdCondicaoPagamento with an IdLoja and
 * hold value bounds, installment bounds and an Inativo flag, each written through SetProperty from
 * ModelBase. IdCondicaoPagamento has the same column name as the key of LjvCondicaoPagamentoModel.
 * That model carries its own ValorMinimo, ValorMaximo, ParcelasMinimo and ParcelasMaximo columns
 * alongside the ones here.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA")]
    public class LjvCondicaoPagamentoLimiteLojaModel : ModelBase<LjvCondicaoPagamentoLimiteLojaModel>
    {

        private int _IdCondicaoPagamento;
        [PrimaryKey]
        [Column("ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set { SetProperty(ref _IdCondicaoPagamento, value); }
        }


        private int _IdLoja;
        [PrimaryKey]
        [Column("ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { SetProperty(ref _IdLoja, value); }
        }


        /// <summary>
        /// Each bound is nullable, so a missing bound stays null and is not read as zero. The class
        /// does not check that a minimum is at or below its maximum.
        /// </summary>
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
        /// The false initializer matches the bool default, so a new row starts with Inativo false
        /// unless it is set.
        /// </summary>
        private bool _Inativo = false;
        [Column("INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set { SetProperty(ref _Inativo, value); }
        }
    }
}
