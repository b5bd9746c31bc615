/*
 * Maps one row of the SQLite table CRM_FAIXA_RENDA to an object holding a description and two
 * decimal values, ValorDe and ValorAte. Every setter passes its backing field by ref, with the
 * property name, to the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CRM_FAIXA_RENDA")]
    public class CrmFaixaRendaModel: ModelBase<CrmFaixaRendaModel>
    {
        private int _IdCrmFaixaRenda;
        private string _DescFaixaRenda;
        private decimal _ValorDe;
        private decimal _ValorAte;

        /// <summary>
        /// There is no AutoIncrement, so the caller must set this key before insert.
        /// </summary>
        [PrimaryKey]
        [Column("ID_CRM_FAIXA_RENDA")]
        public int IdCrmFaixaRenda { get => _IdCrmFaixaRenda; set => SetProperty(ref _IdCrmFaixaRenda, value, nameof(IdCrmFaixaRenda)); }
        [Column("DESC_FAIXA_RENDA")]
        public string DescFaixaRenda { get => _DescFaixaRenda; set => SetProperty(ref _DescFaixaRenda, value, nameof(DescFaixaRenda)); }
        [Column("VALOR_DE")]
        public decimal ValorDe { get => _ValorDe; set => SetProperty(ref _ValorDe, value, nameof(ValorDe)); }
        [Column("VALOR_ATE")]
        public decimal ValorAte { get => _ValorAte; set => SetProperty(ref _ValorAte, value, nameof(ValorAte)); }
	}
}
