/*
 * Maps one row of LJV_LANCAMENTO_TIPO through sqlite-net and tags each column with a
 * LookupDefinition caption. IdLancamentoTipo, DescLancamento, IndicaSaida and DescNaoFiscal pass
 * true as the second argument, and only Inativo passes false. Setters forward to
 * ModelBase.SetProperty with the property name as a string.
 */
#region using...
using SQLite;
#endregion using

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Tipos de moviemento para GFV, GFP e Caixa
    /// </summary>
    [Table("LJV_LANCAMENTO_TIPO")]
    public class LjvLancamentoTipoModel : ModelBase<LjvLancamentoTipoModel>
    {
        #region variaveis
        private short _IdLancamentoTipo;
        private string _DescLancamento;
        /// <summary>
        /// IndicaSaida is a plain bool, so each type is either flagged or not, with no third state.
        /// A new instance starts at false.
        /// </summary>
        private bool _IndicaSaida;
        private string _DescNaoFiscal;
        /// <summary>
        /// Inativo is also a plain bool and starts at false. Nothing in this class filters rows on
        /// it.
        /// </summary>
        private bool _Inativo;
        #endregion variaveis

        public LjvLancamentoTipoModel()
        {

        }

        /// <summary>
        /// The key is a short marked [AutoIncrement], so SQLite assigns it on insert. Ids are
        /// limited to 32767.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_LANCAMENTO_TIPO")]
        [LookupDefinition("ID do lançamento", true)]
        public short IdLancamentoTipo
        {
            get { return _IdLancamentoTipo; }
            set { SetProperty<short>(ref _IdLancamentoTipo, value, "IdLancamentoTipo"); }
        }

        [Column("DESC_LANCAMENTO")]
        [LookupDefinition("Descrição do lançamento", true)]
        public string DescLancamento
        {
            get { return _DescLancamento; }
            set { SetProperty<string>(ref _DescLancamento, value, "DescLancamento"); }
        }

        [Column("INDICA_SAIDA")]
        [LookupDefinition("Indica saída", true)]
        public bool IndicaSaida
        {
            get { return _IndicaSaida; }
            set { SetProperty<bool>(ref _IndicaSaida, value, "IndicaSaida"); }
        }

        [Column("DESC_NAO_FISCAL")]
        [LookupDefinition("Descrição não fiscal", true)]
        public string DescNaoFiscal
        {
            get { return _DescNaoFiscal; }
            set { SetProperty<string>(ref _DescNaoFiscal, value, "DescNaoFiscal"); }
        }

        /// <summary>
        /// This is the only LookupDefinition here whose second argument is false. Changing that
        /// argument or a caption string alters only what the attribute carries, not the mapped
        /// column.
        /// </summary>
        [Column("INATIVO")]
        [LookupDefinition("Inativo", false)]
        public bool Inativo
        {
            get { return _Inativo; }
            set { SetProperty<bool>(ref _Inativo, value, "Inativo"); }
        }
    }
}
